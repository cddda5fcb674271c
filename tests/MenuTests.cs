/*
 * Drives the splash, main menu, stage picker and stage loading scenes through scripted commands
 * passed to Play. It then checks the text Play returns, PlayerPrefs values, which sprites and
 * canvases are shown, and static flags. Several tests call Play in steps and assert between them,
 * so the order of commands within a test matters. Tests rely on keys they never write, such as
 * Level1 or currentLevelToLoad, reading as zero.
 */
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
	[Fact]
	public void FirstLaunchSetsDefaultsOnlyOnce()
	{
		// The first load finds first_time unset and writes 1 to it and to the music, sound and
		// level keys.
		Play("load Loading");
		Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { PlayerPrefs.GetInt("first_time"), PlayerPrefs.GetInt("B_Music"), PlayerPrefs.GetInt("B_Sound"), PlayerPrefs.GetInt("Level") });
		// Changing B_Music and loading again shows the defaults are not reapplied once first_time
		// is 1, so the second load keeps the 0.
		PlayerPrefs.SetInt("B_Music", 0);
		Play("load Loading");
		Assert.Equal(0, PlayerPrefs.GetInt("B_Music"));
	}

	[Fact]
	public void SplashKeepsTheScreenAwakeAndOpensTheMenuAfterTwoSeconds()
	{
		// Reset to the system setting so the later check shows the splash itself switched the
		// screen to NeverSleep.
		Screen.sleepTimeout = SleepTimeout.SystemSetting;
		// At 1.9 seconds the two-second delay has not elapsed, and the extra 0.2 seconds in the
		// next step crosses it.
		Assert.DoesNotContain("Main_seen_bike", Play("load Loading", "wait 1.9"));
		Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
		Assert.Contains("scene Main_seen_bike", Play("wait 0.2"));
	}

	[Fact]
	public void MainMenuStartsFromTheSettings()
	{
		// With music on and Can_Show_Ads unset, the menu shows the bottom banner and starts the
		// background music. No button click plays because sound is off.
		PlayerPrefs.SetInt("B_Music", 1);
		string output = Play("load Main_seen_bike");
		Assert.Contains("AdsManager: show AdMob banner at bottom YOUR_ADMOB_BANNER_ID", output);
		Assert.Contains("audio play Bg_Music", output);
		Assert.DoesNotContain("Button_sound", output);
		Assert.Equal("music_on sound_off", Sprite("Music") + " " + Sprite("Sound"));
		Assert.Equal("MainCanvas", Shown("Canvas"));

		// Setting Can_Show_Ads to 1 suppresses the banner on the next load, and the reversed music
		// and sound settings flip both sprites.
		PlayerPrefs.SetInt("Can_Show_Ads", 1);
		PlayerPrefs.SetInt("B_Music", 0);
		PlayerPrefs.SetInt("B_Sound", 1);
		output = Play("load Main_seen_bike");
		Assert.DoesNotContain("banner", output);
		Assert.Contains("audio stop Bg_Music", output);
		Assert.Contains("audio one shot Button_sound", output);
		Assert.Equal("music_off sound_on", Sprite("Music") + " " + Sprite("Sound"));
	}

	[Fact]
	public void MusicToggleClicksOnlyWhileSoundIsOn()
	{
		PlayerPrefs.SetInt("B_Music", 1);
		PlayerPrefs.SetInt("B_Sound", 1);
		Play("load Main_seen_bike");
		// With sound on, the click sound comes before the music stops, and the exact two-line
		// match checks that order.
		string output = Play("click Music_bg__Paly");
		Assert.Equal(0, PlayerPrefs.GetInt("B_Music"));
		Assert.Equal("music_off", Sprite("Music"));
		Assert.Contains("audio one shot Button_sound\naudio stop Bg_Music", output);

		// With sound off, turning music back on produces only the play line and no click.
		PlayerPrefs.SetInt("B_Sound", 0);
		output = Play("click Music_bg__Paly");
		Assert.Equal(1, PlayerPrefs.GetInt("B_Music"));
		Assert.Equal("music_on", Sprite("Music"));
		Assert.Equal("audio play Bg_Music\n", output);
	}

	[Fact]
	public void SoundToggleKeepsRaceEqual()
	{
		PlayerPrefs.SetInt("B_Sound", 1);
		Play("load Main_seen_bike");
		// Turning sound off plays no click, while turning it back on does. Race follows B_Sound to
		// 0 and then to 1.
		Assert.DoesNotContain("Button_sound", Play("click Sound_paly"));
		Assert.Equal(new[] { 0, 0 }, new[] { PlayerPrefs.GetInt("B_Sound"), PlayerPrefs.GetInt("Race") });
		Assert.Equal("sound_off", Sprite("Sound"));
		Assert.Contains("audio one shot Button_sound", Play("click Sound_paly"));
		Assert.Equal(new[] { 1, 1 }, new[] { PlayerPrefs.GetInt("B_Sound"), PlayerPrefs.GetInt("Race") });
		Assert.Equal("sound_on", Sprite("Sound"));
	}

	[Fact]
	public void PlayShowsOneInterstitialARunThenTheStagePicker()
	{
		// showInterstitial is static. Setting it true lets the first Play click show an
		// interstitial, and the second run finds it cleared, so only the stage picker opens.
		Updated_Main_menu.showInterstitial = true;
		string output = Play("load Main_seen_bike", "click Play_Game");
		Assert.Contains("AdMob interstitial", output);
		Assert.Contains("scene Levels_Seen_bike", output);
		output = Play("load Main_seen_bike", "click Play_Game");
		Assert.DoesNotContain("AdMob interstitial", output);
		Assert.Contains("scene Levels_Seen_bike", output);
	}

	[Fact]
	public void PanelsCancelAndEscape()
	{
		Play("load Main_seen_bike", "click Setting_Funrction");
		Assert.Equal("SettingCanvas", Shown("Canvas"));
		// Escape closes settings back to the main canvas. On the main canvas it opens the
		// tryOurGame panel, and a third press closes that panel.
		Play("key Escape");
		Assert.Equal("MainCanvas", Shown("Canvas"));
		Play("key Escape");
		Assert.Equal("tryOurGameCanvas", Shown("Canvas"));
		Play("key Escape");
		Assert.Equal("MainCanvas", Shown("Canvas"));
		// The store button opens the more-games canvas, and its cancel button returns to the main
		// canvas.
		Play("click GotoPlayStore");
		Assert.Equal("MoreCanvas", Shown("Canvas"));
		Play("click cenclefunction");
		Assert.Equal("MainCanvas", Shown("Canvas"));
	}

	[Fact]
	public void DeveloperPageGameLinksAndShare()
	{
		Play("load Main_seen_bike");
		// Each link button opens its own fixed store page, and share sends the title together with
		// a store page.
		Assert.Contains("open URL https://play.google.com/store/apps/dev?id=DEVELOPER_ID", Play("click GotoURlLink"));
		Assert.Contains("open URL https://play.google.com/store/apps/details?id=com.us.commando.shooting.fight", Play("click Snipper"));
		Assert.Contains("open URL https://play.google.com/store/apps/details?id=com.roller.coaster.supercraft", Play("click Rolercoster"));
		Assert.Contains("share \"Xtrem Motorbike Racer \" https://play.google.com/store/apps/details?id=com.plunger.jack.sewers", Play("click Share_Funtion"));
	}

	[Fact]
	public void ExitQuits()
	{
		Assert.Contains("application quits", Play("load Main_seen_bike", "click Exit_Function"));
	}

	[Fact]
	public void StagePickerShowsLocksOnTwoPages()
	{
		// Only Level1 and Level3 are set. The first page shows three stages with Lock3, and the
		// second page shows stages four and five with Lock5.
		PlayerPrefs.SetInt("Level1", 1);
		PlayerPrefs.SetInt("Level3", 1);
		Play("load Levels_Seen_bike");
		Assert.Equal("Stage1 Stage2 Stage3 Lock3", Shown("Stage") + " " + Shown("Lock"));
		Play("click GoTo_Next_Levels");
		Assert.Equal("Stage4 Stage5 Lock5", Shown("Stage") + " " + Shown("Lock"));
		// Going back restores the first page's stages and locks, and Escape on the picker returns
		// to the main menu scene.
		Play("click Go_to_Main");
		Assert.Equal("Stage1 Stage2 Stage3 Lock3", Shown("Stage") + " " + Shown("Lock"));
		Assert.Contains("scene Main_seen_bike", Play("key Escape"));
	}

	[Fact]
	public void ChoosingAStageOpensItsLoadingSceneUnlessLocked()
	{
		Play("load Levels_Seen_bike");
		// Level_Tow stays locked while Level1 is 0: no scene opens and currentLevelToLoad keeps
		// its zero.
		Assert.DoesNotContain("scene", Play("click Level_Tow"));
		Assert.Equal(0, PlayerPrefs.GetInt("currentLevelToLoad"));
		PlayerPrefs.SetInt("Level1", 1);
		// Once the stage is unlocked, the click writes 2 to both Level and currentLevelToLoad and
		// opens the shared stage loading scene.
		Assert.Contains("scene Level_One_Bike", Play("click Level_Tow"));
		Assert.Equal(new[] { 2, 2 }, new[] { PlayerPrefs.GetInt("Level"), PlayerPrefs.GetInt("currentLevelToLoad") });
	}

	[Fact]
	public void StageLoadingSceneOpensTheStageAfterItsDelay()
	{
		// With timeScale at 0 the scene still opens after two seconds, so the delay must run
		// without scaled time.
		Time.timeScale = 0;
		PlayerPrefs.SetInt("currentLevelToLoad", 3);
		Assert.DoesNotContain("Level_3", Play("load Level_One_Bike", "wait 1.8"));
		Assert.Contains("scene Level_3", Play("wait 0.2"));
		// A currentLevelToLoad of 0 opens Level_1.
		PlayerPrefs.SetInt("currentLevelToLoad", 0);
		Assert.Contains("scene Level_1", Play("load Level_One_Bike", "wait 2"));
	}
}
