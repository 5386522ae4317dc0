/*
 * These tests load scenes and drive them through typed commands (load, swipe, move, enter, wait,
 * gizmos), then check object state. The state they check covers swipe rotation of the bike base,
 * the loading screen, the race place label, coin pickups, the dead-zone latch, the cameras and a
 * gizmo's printed draw call. The Session base resets the screen to 1280 by 800, the time scale and
 * the static coin total before each test.
 */
using UnityEngine;
using Xunit;

public class RaceTests : Session
{
	[Fact]
	public void ASwipeOfMoreThan80PixelsTurnsTheBikeOneDegree()
	{
		Play("load BikeSelection", "swipe 400 400 600 400");
		// A 200-pixel rightward swipe turns the base from 0 to 1 degree.
		Assert.Equal(1, Object("bikeBase").transform.rotation.eulerAngles.y, 3);
		// Two leftward swipes from 1 degree reach -1, which eulerAngles reports wrapped into 0 to
		// 360 as 359.
		Play("swipe 600 400 400 400", "swipe 600 400 400 400");
		Assert.Equal(359, Object("bikeBase").transform.rotation.eulerAngles.y, 3);
	}

	[Fact]
	public void AShortSwipeDoesNothing()
	{
		// A 60-pixel swipe stays under the 80-pixel threshold, so the angle stays 0.
		Play("load BikeSelection", "swipe 400 400 460 400");
		Assert.Equal(0, Object("bikeBase").transform.rotation.eulerAngles.y, 3);
	}

	[Fact]
	public void LoadingOpensTheChosenLevel()
	{
		// The level name is static and is read when the Loading scene starts, so it must be set
		// before the load.
		Loading.levelName = "Level3";
		Play("load Loading");
		Assert.NotNull(GameObject.Find("Motorbike"));
	}

	[Fact]
	public void LoadingFillsTheScreenAndWaitsWithNoLevelChosen()
	{
		Loading.levelName = string.Empty;
		// The height stays at the Session default of 800, so the texture must cover the full 1920
		// by 800 screen.
		Screen.width = 1920;
		Play("load Loading", "wait 1");
		Rect rect = Object("loading").GetComponent<GUITexture>().GetScreenRect();
		Assert.Equal(1920, rect.width, 3);
		Assert.Equal(800, rect.height, 3);
		Assert.NotNull(GameObject.Find("Loading"));
	}

	[Fact]
	public void ThePlaceLabelShowsThePlayersPlaceAndTheFieldSize()
	{
		// The player at z 20 trails the AI bike at z 30, giving place 2 of 3; at z 60 the player
		// leads.
		Play("load Level1", "move Motorbike 0 0 20", "move Motorbike_AI_1 0 0 30", "wait 0.1");
		Assert.Equal("2    3", Object("position").GetComponent<GUIText>().text);
		Play("move Motorbike 0 0 60", "wait 0.1");
		Assert.Equal("1    3", Object("position").GetComponent<GUIText>().text);
	}

	[Fact]
	public void ThePlayerCollectsEachCoinOnce()
	{
		// The second send to Coin_500 must add nothing, so the gain equals one pickup of each
		// coin.
		int before = LevelComplete.new_total_Coins;
		Play("load Level1");
		Collider player = Object("Motorbike").GetComponent<Collider>();
		Engine.Send(Object("Coin_500"), "OnTriggerEnter", player);
		Engine.Send(Object("Coin_500"), "OnTriggerEnter", player);
		Play("enter Motorbike Coin_100");
		Assert.Equal(before + 110, LevelComplete.new_total_Coins);
		Assert.Null(Object("Coin_500"));
		Assert.Null(Object("Coin_100"));
	}

	[Fact]
	public void TheDeadZoneLatchesOnThePlayer()
	{
		// A second entry leaves the trigger true instead of toggling it back.
		Play("load Level1", "enter Motorbike DeadTrigger", "enter Motorbike DeadTrigger");
		Assert.True(Object("DeadTrigger").GetComponent<DeadTrigger>().trigger);
	}

	[Fact]
	public void AnotherBikeTouchesNoCoinAndNoDeadZone()
	{
		int before = LevelComplete.new_total_Coins;
		Play("load Level1", "enter Motorbike_AI_1 Coin_500", "enter Motorbike_AI_1 DeadTrigger");
		Assert.Equal(before, LevelComplete.new_total_Coins);
		Assert.NotNull(Object("Coin_500"));
		Assert.False(Object("DeadTrigger").GetComponent<DeadTrigger>().trigger);
	}

	[Fact]
	public void CamerasFollowAndLookBack()
	{
		Play("load Level1", "move cam_1 10 0 0", "move target 0 0 5");
		Object("cam_1").transform.rotation = Quaternion.Euler(0, 90, 0);
		Play("wait 0.0167");
		// After one frame the main camera has covered a thirtieth of the 10-unit offset, and the
		// rear camera faces backwards at 180 degrees.
		Assert.Equal(10f / 30, At("MainCamera").x, 3);
		Assert.InRange(Object("MainCamera").transform.rotation.eulerAngles.y, 2f, 4f);
		Assert.Equal(180, Object("RearCamera").transform.rotation.eulerAngles.y, 3);
	}

	[Fact]
	public void TheGizmoDrawsACubeOfItsColourAndSize()
	{
		Play("load Level1", "move GizmoObject 1 2 3", "gizmos");
		// Printed holds console output, where the gizmo's cube is written at the object's
		// position, size 2, in red.
		Assert.Contains("DrawCube centre (1.00, 2.00, 3.00) size (2.00, 2.00, 2.00) colour RGBA(1.000, 0.000, 0.000, 1.000)", Printed);
	}
}
