/*
 * These tests drive the LevelComplete, LevelFailed and GameWin scenes. They check the saved
 * PlayerPrefs totals and unlock level, the label texts and button positions, where each button
 * click leads, and printed lines for ad, share and URL requests.
 */
using UnityEngine;
using Xunit;

public class ResultScreenTests : Session
{
	[Theory]
	[InlineData(0, 3)]
	[InlineData(6, 6)]
	public void LevelCompleteUnlocksTheNextLevelAndAddsTheTotals(int unlocked, int expected)
	{
		PlayerPrefs.SetInt("UnlockLevels", unlocked);
		PlayerPrefs.SetInt("Total_Coins", 1000);
		PlayerPrefs.SetInt("Total_Score", 200);
		MenuManager.level_sel2 = 3;
		// The saved totals grow by the run's earnings: coins go from 1000 to 9100, and score from
		// 200 to 700.
		Play("load Level3", "enter Motorbike Coin_500", "load LevelComplete", "wait 2");
		Assert.Equal(expected, PlayerPrefs.GetInt("UnlockLevels"));
		Assert.Equal(9100, PlayerPrefs.GetInt("Total_Coins"));
		Assert.Equal(700, PlayerPrefs.GetInt("Total_Score"));
		Assert.True(Object("totalCoins").activeInHierarchy);
		Assert.Equal("9100", Object("totalCoins").GetComponent<GUIText>().text);
		Assert.Equal(0.18f, At("home").y);
		Assert.Contains("ad shown", Printed);
	}

	[Theory]
	[InlineData(192, 170, "MenuManager", 0)]
	[InlineData(704, 170, "MenuManager", 2)]
	[InlineData(960, 170, "Motorbike", 1)]
	public void LevelCompleteButtonsLeaveForTheirScene(int x, int y, string found, int selectMenu)
	{
		// Starting at 1 shows which buttons set the selection to 0 or 2, and which one leaves it
		// at 1.
		MenuManager.selectMenu = 1;
		Loading.levelName = "Level2";
		Play("load LevelComplete", "wait 2", "click " + x + " " + y);
		Assert.NotNull(GameObject.Find(found));
		Assert.Equal(selectMenu, MenuManager.selectMenu);
	}

	[Fact]
	public void LevelCompleteFacebookShares()
	{
		Play("load LevelComplete", "wait 2", "click 448 170");
		Assert.Contains("share asked", Printed);
	}

	[Theory]
	[InlineData(448, 150, "MenuManager")]
	[InlineData(704, 140, "Motorbike")]
	public void LevelFailedShowsTheSavedTotalsAndLeavesWithSoundAndTimeRestored(int x, int y, string found)
	{
		PlayerPrefs.SetInt("Total_Coins", 1234);
		PlayerPrefs.SetInt("Total_Score", 56);
		Loading.levelName = "Level1";
		Play("load LevelFailed");
		// The score label reads 0, and the coins and total labels show the saved PlayerPrefs
		// values.
		Assert.Equal("0", Object("score").GetComponent<GUIText>().text);
		Assert.Equal("1234", Object("coins").GetComponent<GUIText>().text);
		Assert.Equal("56", Object("totalScore").GetComponent<GUIText>().text);
		LevelFailed.instance.ShowAd();
		Assert.Contains("ad shown", Printed);
		// Zeroing volume and time first proves that either button restores both to 1 before
		// leaving.
		AudioListener.volume = 0f;
		Time.timeScale = 0f;
		Play("click " + x + " " + y);
		Assert.Equal(1f, AudioListener.volume);
		Assert.Equal(1f, Time.timeScale);
		Assert.NotNull(GameObject.Find(found));
	}

	[Fact]
	public void GameWinShowsTheAdAndItsButtonsLeave()
	{
		Play("load GameWin", "wait 1");
		Assert.Contains("ad shown", Printed);
		Assert.Equal(0.65f, At("title").y);
		// The right button prints a store search URL, and the left one returns to the menu scene.
		Play("click 736 350");
		Assert.Contains("OpenURL market://search", Printed);
		Play("click 480 350");
		Assert.NotNull(GameObject.Find("MenuManager"));
	}
}
