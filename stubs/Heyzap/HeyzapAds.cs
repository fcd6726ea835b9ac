// Stand-in for the Heyzap ad service's Unity plug-in (not its code): it logs what the game asks
// of it and shows no ad.
using UnityEngine;

public static class HeyzapAds
{
	public const int FLAG_NO_OPTIONS = 0;

	public static void start (string publisherId, int options)
	{
		Debug.Log ("HeyzapAds.start " + publisherId + " " + options);
	}
}

public static class HZInterstitialAd
{
	public static void show (string tag)
	{
		Debug.Log ("HZInterstitialAd.show " + tag);
	}
}
