namespace GoogleMobileAds.Api
{
    // The ad's Gender.
    public enum Gender
    {
        Unknown,
        Male,
        Female
    }

    // The type of ad loaded.
    public enum NativeAdType
    {
        /// <summary>
        /// CustomTemplate is the only native ad type defined here.
        /// </summary>
        CustomTemplate
    }
}
