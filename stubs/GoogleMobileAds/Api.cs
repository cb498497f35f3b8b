// A stand-in for the Google Mobile Ads SDK, not the SDK itself: the types that IAdLoaderClient names.
// No ad is loaded; nothing calls a member of them.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }
}
