/*
 * Sets the ad IDs on the shared AdsManager in Awake and then initializes it. Its public methods
 * show a Unity Ads or AdMob interstitial.
 */
using UnityEngine;

public class adsShow : MonoBehaviour {

	void Awake () {
        AdsManager manager = AdsManager.SharedObject();
        manager.admobIntertitialID = "YOUR_ADMOB_INTERSTITIAL_ID";
        manager.UnityAdsId = "YOUR_UNITY_ADS_ID";
        // Initialize is called only after both IDs have been assigned.
        manager.Initialize();

	}

    void Start()
    {
        
    
        
    }
    void Update()
    {

	}
	// Unity ADS Interstital
	public void callUnityAds()
	{
        AdsManager.SharedObject().ShowUnityADS();
	}

	//Google ADS Server interstital
	public void AdmobInterstital()
	{
        AdsManager.SharedObject().ShowAdmobInterstitial();
	}
}
