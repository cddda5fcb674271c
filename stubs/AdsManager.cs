// Stand-in for the AdsManager ad mediation SDK (AdMob, Chartboost, Leadbolt, Heyzap and Unity Ads),
// which is not rebuilt: it shows no ad and prints one line of what it would show, with its ids.
using System;

public class AdsManager
{
	static AdsManager shared;
	public bool showBannerAtTop;
	public string admobBannerID;
	public string admobIntertitialID;
	public string UnityAdsId;
	public string HeyzapPublisherID;
	bool initialized;

	public static AdsManager SharedObject()
	{
		if (shared == null) shared = new AdsManager();
		return shared;
	}

	public void Initialize()
	{
		initialized = true;
		Console.WriteLine("AdsManager: initialized");
	}

	/// <summary>The ids are set before Initialize, so nothing is shown before it.</summary>
	void Show(string ad, string id)
	{
		Console.WriteLine(initialized ? "AdsManager: show " + ad + " " + id : "AdsManager: not initialized, no " + ad + " shown");
	}

	public void ShowBanner() { Show(showBannerAtTop ? "AdMob banner at top" : "AdMob banner at bottom", admobBannerID); }
	public void HideBanner() { Console.WriteLine("AdsManager: hide AdMob banner"); }
	public void ShowAdmobInterstitial() { Show("AdMob interstitial", admobIntertitialID); }
	public void HideAdmobInterstitial() { Console.WriteLine("AdsManager: hide AdMob interstitial"); }
	public void ShowChartboostInterstitial() { Show("Chartboost interstitial", ""); }
	public void ShowLeadboltInterstitial() { Show("Leadbolt interstitial", ""); }
	public void ShowHeyzapInterstitial() { Show("Heyzap interstitial", HeyzapPublisherID); }
	public void ShowUnityADS() { Show("Unity Ads video", UnityAdsId); }
}
