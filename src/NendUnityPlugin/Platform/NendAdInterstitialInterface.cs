/*
 * Internal contract each platform implements to load, show and dismiss interstitial ads by spot.
 */
using NendUnityPlugin.Common;
using NendUnityPlugin.Platform;

namespace NendUnityPlugin.Platform
{
    /// <summary>
    /// 各プラットフォームの広告枠を実装したクラスのインターフェースです。
    /// </summary>
    internal interface NendAdInterstitialInterface
    {
        void LoadInterstitialAd(string apiKey, string spotId, bool isOutputLog);

        void ShowInterstitialAd(string spotId);

        void DismissInterstitialAd();

        /// <summary>
        /// Switches automatic reloading of interstitial ads on or off.
        /// </summary>
        void SetAutoReloadEnabled(bool enabled);
    }
}
