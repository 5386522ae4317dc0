/*
 * Checks the main menu scene end to end: each test sets the shared statics and saved settings it
 * depends on, loads MenuS_1 and feeds command lines in the host's format through Play, then
 * asserts on texture positions, active flags, statics and printed output. Clicks are screen
 * pixels, and waits of three seconds let a sliding page settle before its positions are read.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Session
{
	[Theory]
	[InlineData(0, "start_Play", 0.65f, 0.3f)]
	[InlineData(1, "store_Title", 0.25f, 0.8f)]
	[InlineData(2, "level_Title", 0.22f, 0.8f)]
	public void MenuSizesTexturesAndSlidesInTheChosenPage(int page, string texture, float x, float y)
	{
		MenuManager.selectMenu = page;
		Screen.width = 1920;
		Play("load MenuS_1");
		// 192 is Build's 128-pixel inset width times 1920/1280.
		Assert.Equal(192, Object(texture).GetComponent<GUITexture>().pixelInset.width, 3);
		// Before the wait the texture lies outside the 0..1 viewport; 180 frames bring it to rest.
		Assert.True(At(texture).x > 1 || At(texture).y > 1);
		Play("wait 3");
		Assert.Equal(x, At(texture).x);
		Assert.Equal(y, At(texture).y);
	}

	[Fact]
	public void PlaySettingsAndStoreOpenTheirPagesAndHomeGoesBack()
	{
		Play("load MenuS_1", "wait 3", "click 896 270", "wait 3");
		Assert.Equal(0.8f, At("level_Title").y);
		Play("click 576 30", "wait 3");
		Assert.Equal(1.5f, At("level_Title").y);
		Assert.Equal(0.65f, At("start_Play").x);
		Play("click 1177 670", "wait 3");
		Assert.Equal(0.84f, At("setting_Title").y);
		Play("click 345 60", "wait 3");
		Assert.Equal(0.65f, At("start_Play").x);
		Play("click 896 110", "wait 4");
		Assert.Equal(0.8f, At("store_Title").y);
		Play("click 608 90", "wait 3");
		Assert.Equal(1.5f, At("store_Title").y);
		Assert.Equal(0.65f, At("start_Play").x);
	}

	[Fact]
	public void ASecondTapWithinTheClickDelayIsIgnored()
	{
		// wait 0.1 is only six frames, so the settings click is dropped: the level page stays and
		// setting_Title keeps its off-screen 1.5.
		Play("load MenuS_1", "wait 3", "click 896 270", "wait 0.1", "click 1177 670", "wait 3");
		Assert.Equal(0.8f, At("level_Title").y);
		Assert.Equal(1.5f, At("setting_Title").y);
	}

	[Fact]
	public void LevelListPagesFollowTheLocksAndOpenAnUnlockedLevel()
	{
		PlayerPrefs.SetInt("UnlockLevels", 1);
		Play("load MenuS_1", "wait 3", "click 896 270", "wait 3");
		Assert.False(Object("level_Left").activeInHierarchy);
		Assert.False(Object("locks[1]").activeInHierarchy);
		Assert.True(Object("locks[2]").activeInHierarchy);
		// Each right click moves four levels along, levels[4] and then levels[8] taking x 0.11,
		// and the arrow hides on the third and last page.
		Play("click 1200 390", "wait 1");
		Assert.Equal(0.11f, At("levels[4]").x);
		Play("click 1200 390", "wait 1");
		Assert.Equal(0.11f, At("levels[8]").x);
		Assert.False(Object("level_Right").activeInHierarchy);
		// The level click runs one frame, in which BikeSelection is swapped in, so BikeRotator
		// already exists.
		Play("click 80 390", "wait 1", "click 80 390", "wait 1", "click 450 300");
		Assert.Equal(2, MenuManager.level_sel2);
		Assert.Equal("Level2", Loading.levelName);
		Assert.NotNull(GameObject.Find("BikeRotator"));
	}

	[Fact]
	public void ALockedLevelDoesNothing()
	{
		PlayerPrefs.SetInt("UnlockLevels", 1);
		MenuManager.level_sel2 = 0;
		Play("load MenuS_1", "wait 3", "click 896 270", "wait 3", "click 700 300", "wait 1");
		Assert.Equal(0, MenuManager.level_sel2);
		Assert.NotNull(GameObject.Find("MenuManager"));
	}

	[Fact]
	public void EveryThirdShowingOfTheLevelListRaisesTheNativeAlert()
	{
		// Starting at 1, the second showing here is the third counted, which raises the alert and
		// sets the count to 0.
		NativeAlertExample.levelshowtimes = 1;
		Play("load MenuS_1", "wait 3", "click 896 270", "wait 3");
		Assert.DoesNotContain("native alert", Printed);
		Play("click 576 30", "wait 3", "click 896 270", "wait 3");
		Assert.Contains("native alert shown", Printed);
		Assert.Equal(0, NativeAlertExample.levelshowtimes);
	}

	[Fact]
	public void UnlockAllAsksBillingWhichAnswersUnpaid()
	{
		PlayerPrefs.SetInt("UnlockLevels", 1);
		Play("load MenuS_1", "wait 3", "click 896 270", "wait 3", "click 80 70");
		Assert.Contains("purchase of unlock_all_levels was not completed", Printed);
		// The billing answers unpaid, so UnlockLevels keeps the 1 set above.
		Assert.Equal(1, PlayerPrefs.GetInt("UnlockLevels"));
	}

	[Fact]
	public void SettingsPageTogglesItsRowsAndSocialButtonsAnswer()
	{
		Play("load MenuS_1", "wait 3", "click 665 80", "click 857 664");
		Assert.Contains("GPlus Clicked", Printed);
		Assert.Contains("Facebook Clicked", Printed);
		Play("click 1177 670", "wait 3", "click 345 420");
		// The about row moves setting_about_Txt to z 9 and the sound row to y 1.5; the sound row
		// click undoes both.
		Assert.Equal(9f, At("setting_about_Txt").z);
		Assert.Equal(1.5f, At("setting_sound_on").y);
		Play("click 345 560");
		Assert.Equal(1f, At("setting_about_Txt").z);
		Assert.Equal(0.51f, At("setting_sound_on").y);
		Assert.Equal(0.425f, At("setting_sound_music").y);
		Play("click 576 550");
		Assert.Contains("share asked", Printed);
	}
}
