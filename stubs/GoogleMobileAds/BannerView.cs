// Stand-in for the Google Mobile Ads (AdMob) banner. It does not reach the real ad service: a load
// answers on a later frame (loaded when online, failed when offline); show and hide print.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public enum AdPosition { Top }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public class AdRequest { }

    public class BannerView
    {
        readonly string adUnitId;
        bool shown;

        public event EventHandler<EventArgs> AdLoaded;
        public event EventHandler<EventArgs> AdFailedToLoad;
        public event EventHandler<EventArgs> AdOpened;
        public event EventHandler<EventArgs> AdClosing;
        public event EventHandler<EventArgs> AdClosed;
        public event EventHandler<EventArgs> AdLeftApplication;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            EngineHost.post(() =>
            {
                if (Application.internetReachability == NetworkReachability.NotReachable)
                {
                    Console.WriteLine("[AdMob] banner " + adUnitId + " failed to load: offline");
                    if (AdFailedToLoad != null) AdFailedToLoad(this, EventArgs.Empty);
                }
                else
                {
                    Console.WriteLine("[AdMob] banner " + adUnitId + " loaded");
                    if (AdLoaded != null) AdLoaded(this, EventArgs.Empty);
                }
            });
        }

        public void Show()
        {
            shown = true;
            Console.WriteLine("[AdMob] banner shown");
            if (AdOpened != null) AdOpened(this, EventArgs.Empty);
        }

        /// <summary>Hides the banner; the closing/closed events are raised only when it was shown.</summary>
        public void Hide()
        {
            if (!shown) return;
            shown = false;
            Console.WriteLine("[AdMob] banner hidden");
            if (AdClosing != null) AdClosing(this, EventArgs.Empty);
            if (AdClosed != null) AdClosed(this, EventArgs.Empty);
        }
    }
}
