// Stand-in for the Google Mobile Ads plug-in's platform interstitial (not its code): no network;
// a load makes the ad ready, showing it logs its unit id and uses it up.
using UnityEngine;

namespace GoogleMobileAds.Common
{
	internal class InterstitialClient : IGoogleMobileAdsInterstitialClient
	{
		string adUnitId;
		bool loaded;

		public void CreateInterstitialAd (string adUnitId)
		{
			this.adUnitId = adUnitId;
			loaded = false;
		}

		public void LoadAd (GoogleMobileAds.Api.AdRequest request)
		{
			loaded = adUnitId != null;
		}

		public bool IsLoaded ()
		{
			return loaded;
		}

		public void ShowInterstitial ()
		{
			Debug.Log ("interstitial " + adUnitId);
			loaded = false;
		}

		public void DestroyInterstitial ()
		{
			adUnitId = null;
			loaded = false;
		}
	}
}
