/*
 * Checks the race scenes: the speedometer drawn through GUI calls at two screen sizes, and the
 * finish and checkpoint rules that unlock the next stage. It also covers the jump and nitro
 * controls, the rear camera's facing and the race music. Each test loads a level with Play and
 * then feeds velocities, touches, clicks, collider entries or moves. It reads back the GUI log,
 * static flags, PlayerPrefs and the bike's velocity.
 */
using UnityEngine;
using Xunit;

public class RaceTests : GameTest
{
	[Fact]
	public void HudShowsNeedleGearAndSpeedOnLargeAndSmallScreens()
	{
		Play("load Level_1");
		// A forward velocity of 20 reads 72 KM/H (20 × 3.6), gear 2 in green and a needle rotated
		// 65 degrees. At 0 the needle sits at -175, which is 240 degrees lower.
		string hud = Play("velocity 0 0 20");
		Assert.Contains("GUI label tachoMeter (1021, 88, 250, 250)", hud);
		Assert.Contains("GUI texture arrow (1021, 88, 250, 250) " + Color.white + " rotated 65", hud);
		Assert.Contains("GUI label \"2\" (1180, 247, 250, 250) " + Color.green, hud);
		Assert.Contains("GUI label \"72 KM/H\" (1115, 192, 100, 30) " + Color.yellow, hud);
		// Reversing shows gear R in red, and standing still shows N in white.
		Assert.Contains("GUI label \"R\" (1180, 247, 250, 250) " + Color.red, Play("velocity 0 0 -5"));
		hud = Play("velocity 0 0 0");
		Assert.Contains("GUI label \"N\" (1180, 247, 250, 250) " + Color.white, hud);
		Assert.Contains("rotated -175", hud);

		// On a 400×300 screen the dial background is not drawn, and the needle and speed text move
		// to other positions. The same speed turns the needle 90 degrees here.
		hud = Play("screen 400 300", "velocity 0 0 20");
		Assert.DoesNotContain("tachoMeter", hud);
		Assert.Contains("GUI texture arrow (156, -50, 250, 250) " + Color.white + " rotated 90", hud);
		Assert.Contains("GUI label \"72 KM/H\" (250, 70, 100, 30)", hud);
	}

	[Fact]
	public void FinishLineCompletesTheRaceAndOpensTheNextStage()
	{
		PlayerPrefs.SetInt("Level", 1);
		Play("load Level_1");
		// Entering the finish line with the Body collider sets the static game_Complete, writes
		// Level1 as 1 and stops drawing the speed readout.
		string output = Play("enter Finish_Line Body");
		Assert.True(MotorControl.game_Complete);
		Assert.Equal(1, PlayerPrefs.GetInt("Level1"));
		Assert.DoesNotContain("KM/H", output);
		Play("load Levels_Seen_bike");
		Assert.Equal("Stage1 Stage2 Stage3 Lock3", Shown("Stage") + " " + Shown("Lock"));
		Assert.Contains("scene Level_One_Bike", Play("click Level_Tow"));
	}

	[Fact]
	public void FinishNeedsTheBodyAtTheTargetCheckpointAndTheNextRaceDrawsAgain()
	{
		PlayerPrefs.SetInt("Level", 2);
		// A collider other than Body does not finish the race, and neither does Body while
		// currentCheckpoint is 1. The race completes only at checkpoint 0.
		Play("load Level_2", "enter Finish_Line Finish_Line");
		Assert.False(MotorControl.game_Complete);
		player.currentCheckpoint = 1;
		Play("enter Finish_Line Body");
		Assert.False(MotorControl.game_Complete);
		player.currentCheckpoint = 0;
		Assert.DoesNotContain("KM/H", Play("enter Finish_Line Body", "show"));
		Assert.Equal(1, PlayerPrefs.GetInt("Level2"));
		// Loading the next level draws the speed readout again, so the completed state does not
		// carry over.
		Assert.Contains("KM/H", Play("load Level_3"));
	}

	[Fact]
	public void JumpButtonMakesTheBikeJump()
	{
		// Holding the jump button's point for one short step gives an upward velocity of 8 and
		// leaves jumpPressed cleared.
		Play("load Level_1", "hold 530 585", "wait 0.02");
		Assert.Equal(8, BikeVelocity().y);
		Assert.False(Jump.jumpPressed);
	}

	[Fact]
	public void NitroMakesTheBikeJumpOnTouchAndOnMouseUpOffMobile()
	{
		// Touching nitro swaps in the pressed texture and jumps once (8). A mouse-up off mobile
		// adds a second jump (16), but on Android a mouse-up adds nothing.
		Play("load Level_1", "touch 1150 600");
		Assert.Equal("nitro_pressed", GameObject.Find("Nitro").GetComponent<GUITexture>().texture.name);
		Play("wait 0.02");
		Assert.Equal(8, BikeVelocity().y);
		Play("mouseup Nitro", "wait 0.02");
		Assert.Equal(16, BikeVelocity().y);
		Application.platform = RuntimePlatform.Android;
		Play("mouseup Nitro", "wait 0.02");
		Assert.Equal(16, BikeVelocity().y);
	}

	[Fact]
	public void RearCameraFacesAwayFromTheBike()
	{
		Play("load Level_1", "move RearCamera 0 0 -5");
		Quaternion rotation = GameObject.Find("RearCamera").transform.localRotation;
		// With the camera moved to 0 0 -5, (0,1,0,0) is a half turn about Y.
		Assert.Equal(new[] { 0f, 1, 0, 0 }, new[] { rotation.x, rotation.y, rotation.z, rotation.w }, new Near());
		// Moving the bike sideways turns the camera a quarter turn about Y, where 0.7071 is the
		// sine and cosine of 45 degrees.
		Play("move Motorcycle 5 0 -5");
		rotation = GameObject.Find("RearCamera").transform.localRotation;
		Assert.Equal(new[] { 0f, -0.7071f, 0, 0.7071f }, new[] { rotation.x, rotation.y, rotation.z, rotation.w }, new Near());
	}

	[Fact]
	public void RaceMusicPlaysAndTheScreenStaysAwake()
	{
		Screen.sleepTimeout = SleepTimeout.SystemSetting;
		Assert.Contains("audio one shot race_music", Play("load Level_1"));
		Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
	}

	/// <summary>
	/// Equals accepts floats within 0.001, enough to match 0.7071 against the exact 0.70710678.
	/// GetHashCode returns 0 for every value, so hashing never separates near-equal numbers.
	/// </summary>
	class Near : System.Collections.Generic.IEqualityComparer<float>
	{
		public bool Equals(float a, float b) { return System.Math.Abs(a - b) < 1e-3; }
		public int GetHashCode(float value) { return 0; }
	}
}
