using UnityEngine;
using GoogleMobileAds.Api;
using System;

public class AdMobBannerManager : AdMobManager
{
    private BannerView bannerAd;
    // Use this for initialization
    protected override void Start()
    {
        // Runs before base.Start so the banner view exists by then.
        initialize();

        base.Start();
    }

    public override void initialize()
    {
        base.initialize();
        network = AdManager.AdNetwork.AdMobBanner;
        adUnitId = "YOUR_ADMOB_BANNER_AD_UNIT_ID";

        bannerAd = new BannerView(adUnitId, AdSize.Banner, AdPosition.Top);
        // Load a banner ad
        bannerAd.LoadAd(request);

        // Immediately hide ads since we don't need to show right away
        hideAd();

        // Add Event Handlers
        subscribeToEvents();
    }

    private void subscribeToEvents()
    {
        bannerAd.AdLoaded += handleAdLoaded;
        bannerAd.AdFailedToLoad += handleAdFailedToLoad;
        bannerAd.AdOpened += handleAdOpened;
        bannerAd.AdClosing += handleAdClosing;
        bannerAd.AdClosed += handleAdClosed;
        bannerAd.AdLeftApplication += handleAdLeftApplication;
    }

    protected override void handleAdClosed(object sender, EventArgs e)
    {
        base.handleAdClosed(sender, e);
    }

    /// <summary>
    /// Returns false and starts a new load when no ad is ready.
    /// </summary>
    public override bool showAd()
    {
        // If our ad is loaded we should show it, if not, just reload it
        if (isAdAvailable())
        {
            bannerAd.Show();
            return true;
        }

        bannerAd.LoadAd(request);
        return false;
    }

    public override bool hideAd()
    {
        // Always reports success.
        bannerAd.Hide();
        return true;
    }

    public override AdManager.AdType getAdType()
    {
        return AdManager.AdType.Banner;
    }
}
