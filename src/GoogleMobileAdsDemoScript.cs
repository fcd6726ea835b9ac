using UnityEngine;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

// Android only

public class GoogleMobileAdsDemoScript : MonoBehaviour
{
	static IGoogleMobileAdsInterstitialClient interstitial;

	public static void RequestInterstitial ()
	{
		interstitial = new InterstitialClient ();
		interstitial.CreateInterstitialAd ("YOUR_AD_UNIT_ID");
		interstitial.LoadAd (new AdRequest ());
	}

	public static void ShowInterstitial ()
	{
		// Shown only once it has loaded; a shown ad is used up.
		if (interstitial != null && interstitial.IsLoaded ()) {
			interstitial.ShowInterstitial ();
		}
	}
}
