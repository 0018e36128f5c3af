namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;
    using UnityEngine;

    /// <summary>
    /// Platform side of an interstitial ad. CreateInterstitialAd precedes LoadAd; check IsLoaded
    /// before ShowInterstitial, since loading finishes later and may fail, and create again after
    /// DestroyInterstitial.
    /// </summary>
    internal interface IGoogleMobileAdsInterstitialClient
    {
        /// <summary>
        /// Creates the ad.
        /// </summary>
        /// <param name="adUnitId">The AdMob ad unit ID.</param>
        void CreateInterstitialAd(string adUnitId);

        /// <summary>
        /// Loads the ad using the AdRequest specified.
        /// </summary>
        /// <param name="request">The AdRequest with targeting specifications.</param>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Returns whether the interstitial has been loaded or not.
        /// </summary>
        bool IsLoaded();

        /// <summary>
        /// Shows the created interstitial.
        /// </summary>
        void ShowInterstitial();

        /// <summary>
        /// Destroys the interstitial.
        /// Call this when finished with the interstitial to free up resources.
        /// </summary>
        void DestroyInterstitial();
    }
}
