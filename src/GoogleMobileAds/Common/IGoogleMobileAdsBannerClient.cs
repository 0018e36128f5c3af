namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;
    using UnityEngine;

    /// <summary>
    /// Platform side of a banner ad. CreateBannerView must come before LoadAd, Show or Hide; after
    /// DestroyBannerView the view has to be created again before reuse.
    /// </summary>
    internal interface IGoogleMobileAdsBannerClient
    {
        /// <summary>
        /// Creates the ad.
        /// </summary>
        /// <param name="adUnitId">The AdMob ad unit ID.</param>
        /// <param name="adSize">The size of the ad to creat.</param>
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        /// <summary>
        /// Loads the ad using the AdRequest specified.
        /// </summary>
        /// <param name="request">The AdRequest with targeting specifications.</param>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Shows the created ad.
        /// </summary>
        void ShowBannerView();

        /// <summary>
        /// Hides the created ad.
        /// </summary>
        void HideBannerView();

        /// <summary>
        /// Destroys the banner view.
        /// Call this when finished with the ad to free up resources.
        /// </summary>
        void DestroyBannerView();
    }
}
