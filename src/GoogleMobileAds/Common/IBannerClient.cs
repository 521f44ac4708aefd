/*
 * Declares the banner-ad operations and lifecycle events a platform client implements: create a
 * view for an ad unit, size and position, load it with a request, then show, hide or destroy it.
 */
using System;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // This interface is required to decouple the call from the calling object.
    internal interface IBannerClient
    {
        event EventHandler<EventArgs> OnAdLoaded;

        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        event EventHandler<EventArgs> OnAdOpening;

        event EventHandler<EventArgs> OnAdClosed;

        event EventHandler<EventArgs> OnAdLeavingApplication;

        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        void LoadAd(AdRequest request);

        void ShowBannerView();

        void HideBannerView();

        void DestroyBannerView();
    }
}
