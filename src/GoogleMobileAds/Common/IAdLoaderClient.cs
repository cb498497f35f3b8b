using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // Interface for AdLoader.
    public interface IAdLoaderClient
    {
        /// <summary>
        /// Raised when loading fails; loaded custom template ads come through the event below.
        /// </summary>
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        // Loads an ad with the specified ad request parameters.
        void LoadAd(AdRequest request);
    }
}
