/*
 * Configures the AdsManager with banner placement and network IDs, initializes it, starts Heyzap,
 * and fetches an interstitial and a rewarded video, all in Awake. The public methods each show or
 * hide one ad format, either through Heyzap's static classes or through AdsManager.SharedObject().
 * They therefore rely on Awake having run first.
 */
using UnityEngine;
using Heyzap;

public class MediationADS : MonoBehaviour
{
    private AdsManager manager;

    void Awake()
    {
        // The methods below call AdsManager.SharedObject() again rather than using this field.
        manager = AdsManager.SharedObject();

        //if your app is for Tablets show admob banner at top of your screen
        manager.showBannerAtTop = false;

        //set AdmobBanner IDs
        manager.admobBannerID = "YOUR_ADMOB_BANNER_ID";
        manager.admobIntertitialID = "YOUR_ADMOB_INTERSTITIAL_ID";

        //ADD UNITY ADS ID
        manager.UnityAdsId = "YOUR_UNITY_ADS_ID";
        //ADD HEYZAP PUBLISHER ID
        manager.HeyzapPublisherID = "YOUR_HEYZAP_PUBLISHER_ID";
        
        //Important call
        manager.Initialize();


        //Heyzap Start

        HeyzapAds.start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);//Heyzap Banner and video ads
        // Fetched here so that the Show calls in InterstitialAD and mediationRewardedVideoAD have
        // ads loaded to display.
        HZInterstitialAd.Fetch();
        HZIncentivizedAd.Fetch();
    }
    void Update()
    {

    }

    public void MediationAD()
    {
        HeyzapAds.ShowMediationTestSuite();
    }
    public void InterstitialAD()
    {
        HZInterstitialAd.Show();
    }
    public void mediationRewardedVideoAD()
    {
        HZIncentivizedAd.Show();
    }

    public void Mediationbanner()
    {
        // Unlike the AdsManager banner, which is set not to sit at the top, this Heyzap banner is
        // placed at the top.
        HZBannerShowOptions showOptions = new HZBannerShowOptions();
        showOptions.Position = HZBannerShowOptions.POSITION_TOP;
        HZBannerAd.ShowWithOptions(showOptions);
    }
    public void HideMediationbanner()
    {
        HZBannerAd.Hide();
    }
    public void virtualSkyAdsFtn()
    {
        // Switches to the "adScene" scene instead of showing an ad over the current one.
        Application.LoadLevel("adScene");
    }


    public void AdmobInterstital()
    {
        AdsManager.SharedObject().ShowAdmobInterstitial();
    }
    public void HideAdmobInterstitial()
    {
        AdsManager.SharedObject().HideAdmobInterstitial();
    }
    public void Admobbanner()
    {
        AdsManager.SharedObject().ShowBanner();
    }
    public void HideAdmobbanner()
    {
        AdsManager.SharedObject().HideBanner();
    }
    public void ChartboostInterstital()
    {
        AdsManager.SharedObject().ShowChartboostInterstitial();
    }
    public void LeadboltInterstital()
    {
        AdsManager.SharedObject().ShowLeadboltInterstitial();
    }
    public void HeyzapInterstital()
    {
        AdsManager.SharedObject().ShowHeyzapInterstitial();
    }
    public void unityAd()
    {
        AdsManager.SharedObject().ShowUnityADS();
    }
}
