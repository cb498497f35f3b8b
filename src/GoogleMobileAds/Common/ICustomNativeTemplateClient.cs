using GoogleMobileAds.Api;
using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
    // Interface for CustomNativeTemplateClient.
    public interface ICustomNativeTemplateClient
    {
        // Returns the ad's Template ID specified in your AdMob account.
        string GetTemplateId();

        // Returns byte array containing the ad's image asset from the key provided.
        byte[] GetImageByteArray(string key);

        // Returns list of all the asset keys.
        List<string> GetAvailableAssetNames();

        // Returns string for the ad's Text asset from the key provided.
        string GetText(string key);

        // Indicates that the ad has been clicked with the key for the asset that has been clicked.
        void PerformClick(string assetName);

        // Indicates that the ad view has been displayed.
        void RecordImpression();
    }
}
