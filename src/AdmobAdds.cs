using GoogleMobileAds;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

/// <summary>
/// Loads an interstitial ad and shows it once the ad network reports it loaded.
/// </summary>
public class AdmobAdds : IAdListener {
	// Placeholder for the game's interstitial ad unit id.
	const string interstitialId = "ca-app-pub-PUBLISHER_ID/INTERSTITIAL_ID";
	static IGoogleMobileAdsInterstitialClient interstitial;

	public static void Load_Interstitial()
	{
		if(interstitial != null)
		interstitial.DestroyInterstitial();
		interstitial = new InterstitialClient(new AdmobAdds());
		interstitial.CreateInterstitialAd(interstitialId);
		interstitial.LoadAd(new AdRequest());
	}

	public void FireAdLoaded()
	{
		if(interstitial.IsLoaded())
		interstitial.ShowInterstitial();
	}
	public void FireAdFailedToLoad(string message)
	{
	}
	public void FireAdOpened()
	{
	}
	public void FireAdClosing()
	{
	}
	public void FireAdClosed()
	{
	}
	public void FireAdLeftApplication()
	{
	}
}
