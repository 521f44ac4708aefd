using UnityEngine;
using GoogleMobileAds.Api;

public class ReklamScript : MonoBehaviour
{
    private BannerView bannerReklam;
    private InterstitialAd interstitialReklam;

    /// <summary>
    /// Each call builds and loads a new banner at the bottom of the screen.
    /// </summary>
    public static void BannerGoster()
    {

        RequestBanner();
    }


    private static void RequestBanner()
    {
        //Banner Id buraya
        string bannerId = "ca-app-pub-XXXXXXXXXXXXXXXX/BANNER_AD_UNIT_ID";


        // A SmartBanner takes the screen's width.
        BannerView banner = new BannerView(bannerId, AdSize.SmartBanner, AdPosition.Bottom);
        AdRequest request = new AdRequest.Builder().Build();

        banner.LoadAd(request);

    }
    private static void RequestInterstitial()
    {
        //Intersitial Id buraya
        string id = "ca-app-pub-XXXXXXXXXXXXXXXX/INTERSTITIAL_AD_UNIT_ID";

        InterstitialAd interstitial = new InterstitialAd(id);
        AdRequest request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);
        interstitial.Show();
    }
    /// <summary>
    /// Each call builds a new interstitial and calls Show on it.
    /// </summary>
    public static void InsterstitialGoster()
    {
        RequestInterstitial();
    }

}
