/*
 * Checks that each ad button reaches its ad network, and that the ad scenes move on at the right
 * time, by matching the console lines Play captures from the host's commands.
 */
using Xunit;

public class AdTests : GameTest
{
	[Fact]
	public void EveryAdButtonReachesItsNetwork()
	{
		// Loading's scripts hold the first two button methods.
		Play("load Loading");
		Assert.Contains("AdsManager: show Unity Ads video YOUR_UNITY_ADS_ID", Play("click callUnityAds"));
		Assert.Contains("AdsManager: show AdMob interstitial YOUR_ADMOB_INTERSTITIAL_ID", Play("click AdmobInterstital"));
		Play("load Main_seen_bike");
		// Each row pairs a button method with a fragment of what it must print; the last expects a
		// scene switch.
		string[,] buttons = {
			{ "MediationAD", "Heyzap: mediation test suite" }, { "InterstitialAD", "Heyzap: HZInterstitialAd shown" },
			{ "mediationRewardedVideoAD", "Heyzap: HZIncentivizedAd shown" }, { "Mediationbanner", "Heyzap: banner at top" },
			{ "HideMediationbanner", "Heyzap: hide banner" }, { "AdmobInterstital", "show AdMob interstitial" },
			{ "HideAdmobInterstitial", "hide AdMob interstitial" }, { "Admobbanner", "show AdMob banner at bottom YOUR_ADMOB_BANNER_ID" },
			{ "HideAdmobbanner", "hide AdMob banner" }, { "ChartboostInterstital", "show Chartboost interstitial" },
			{ "LeadboltInterstital", "show Leadbolt interstitial" }, { "HeyzapInterstital", "show Heyzap interstitial YOUR_HEYZAP_PUBLISHER_ID" },
			{ "unityAd", "show Unity Ads video" }, { "virtualSkyAdsFtn", "scene adScene" } };
		for (int i = 0; i < buttons.GetLength(0); i++) Assert.Contains(buttons[i, 1], Play("click " + buttons[i, 0]));
	}

	[Fact]
	public void AdSceneShowsInterstitialThenVast3DThenTheMenu()
	{
		// The load itself runs one frame, so timings below count from about 0.02 seconds after it.
		string output = Play("load adScene");
		Assert.Contains("AdMob interstitial", output);
		Assert.DoesNotContain("Vast3D", output);
		Assert.Contains("Airpush: Vast3D ad", Play("wait 2"));
		// The switch to the menu must fall between about 7.8 and 8.1 seconds after the load.
		Assert.DoesNotContain("scene", Play("wait 5.8"));
		Assert.Contains("scene Main_seen_bike", Play("wait 0.3"));
	}

	[Fact]
	public void CachedAdSceneGoesOnToTestWhenTheAdCloses()
	{
		string output = Play("load DemoAd");
		// The newline means the scene line comes straight after the ad line in the same frame,
		// since the ad closes at once.
		Assert.Contains("Airpush: cached ad shown and closed\nscene test", output);
	}
}
