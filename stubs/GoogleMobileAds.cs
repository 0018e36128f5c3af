// Stand-in for the Google Mobile Ads SDK: AdSize, AdRequest and the platform's interstitial client.
// There is no ad network: an interstitial loads at once, and showing it prints "interstitial shown".
using System;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
	public class AdSize
	{
	}

	public class AdRequest
	{
	}
}

namespace GoogleMobileAds
{
	internal class InterstitialClient : IGoogleMobileAdsInterstitialClient
	{
		readonly IAdListener listener;
		bool loaded;

		public InterstitialClient(IAdListener listener)
		{
			this.listener = listener;
		}

		public void CreateInterstitialAd(string adUnitId)
		{
		}

		public void LoadAd(AdRequest request)
		{
			loaded = true;
			listener.FireAdLoaded();
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		public void ShowInterstitial()
		{
			Console.WriteLine("interstitial shown");
		}

		public void DestroyInterstitial()
		{
			loaded = false;
		}
	}
}
