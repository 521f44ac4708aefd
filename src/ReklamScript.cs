using UnityEngine;
using GoogleMobileAds.Api;

public class ReklamScript : MonoBehaviour
{
    private static BannerView bannerReklam;
    private static InterstitialAd interstitialReklam;

    /// <summary>
    /// Each call builds and loads a new banner at the bottom of the screen, in place of the last one.
    /// </summary>
    public static void BannerGoster()
    {

        RequestBanner();
    }


    private static void RequestBanner()
    {
        //Banner Id buraya
        string bannerId = "ca-app-pub-XXXXXXXXXXXXXXXX/BANNER_AD_UNIT_ID";


        if (bannerReklam != null)
        {
            bannerReklam.Destroy();
        }
        // A SmartBanner takes the screen's width.
        bannerReklam = new BannerView(bannerId, AdSize.SmartBanner, AdPosition.Bottom);
        AdRequest request = new AdRequest.Builder().Build();

        bannerReklam.LoadAd(request);

    }
    private static void RequestInterstitial()
    {
        //Intersitial Id buraya
        string id = "ca-app-pub-XXXXXXXXXXXXXXXX/INTERSTITIAL_AD_UNIT_ID";

        if (interstitialReklam != null)
        {
            interstitialReklam.Destroy();
        }
        InterstitialAd interstitial = new InterstitialAd(id);
        interstitialReklam = interstitial;
        AdRequest request = new AdRequest.Builder().Build();
        // Show finds no ad until the load has finished.
        interstitial.OnAdLoaded += (sender, args) => interstitial.Show();
        interstitial.LoadAd(request);
    }
    /// <summary>
    /// Each call builds a new interstitial, in place of the last one, and shows it once it has loaded.
    /// </summary>
    public static void InsterstitialGoster()
    {
        RequestInterstitial();
    }

}
