// Stand-in for the Google Mobile Ads plug-in (not Google's code): no network and no ad; loading,
// showing or destroying an ad prints one line with its ad unit id. An interstitial's load answers on
// the next frame, as the ad service answers later; till then Show finds no ad.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize("SmartBanner");

        readonly string name;

        AdSize(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class BannerView
    {
        readonly string adUnitId;
        readonly AdSize adSize;
        readonly AdPosition position;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.adSize = adSize;
            this.position = position;
        }

        public void LoadAd(AdRequest request)
        {
            Console.WriteLine("[Ads] banner " + adUnitId + " (" + adSize + ", " + position + ") would load");
        }

        public void Destroy()
        {
            Console.WriteLine("[Ads] banner " + adUnitId + " destroyed");
        }
    }

    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;

        public event EventHandler<EventArgs> OnAdLoaded;

        public InterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            Console.WriteLine("[Ads] interstitial " + adUnitId + " would load");
            Engine.nextFrame.Add(() =>
            {
                loaded = true;
                OnAdLoaded?.Invoke(this, EventArgs.Empty);
            });
        }

        public void Show()
        {
            Console.WriteLine("[Ads] interstitial " + adUnitId + (loaded ? " would show" : " not loaded: nothing shows"));
        }

        public void Destroy()
        {
            Console.WriteLine("[Ads] interstitial " + adUnitId + " destroyed");
        }
    }
}
