namespace GoogleMobileAds.Common
{
    using UnityEngine;
    using GoogleMobileAds;
    using GoogleMobileAds.Common;

    /// <summary>
    /// Adapter for delivering ad callbacks to Unity.
    /// </summary>
    internal interface IAdListener
    {
        /// <summary>
        /// Called when an ad is received.
        /// </summary>
        void FireAdLoaded();

        /// <summary>
        /// Called when an ad session finishes prematurely such as when the user clicks and ad.
        /// </summary>
        /// <param name="message">Message.</param>
        void FireAdFailedToLoad(string message);

        /// <summary>
        /// Called when an ad is displayed on screen. This commonly happens after an ad is clicked.
        /// </summary>
        void FireAdOpened();

        /// <summary>
        /// Called just before displaying an overlay ad, eg when the ad has been clicked.
        /// </summary>
        void FireAdClosing();

        /// <summary>
        /// Called when a clicked ad has returned control to the app.
        /// </summary>
        void FireAdClosed();

        /// <summary>
        /// Called when an ad leaves the application, eg the user clicked on an ad that launched
        /// another full screen app, such as the Play Store.
        /// </summary>
        void FireAdLeftApplication();
    }
}
