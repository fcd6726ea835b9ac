namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Internal to this assembly. Each method raises one ad lifecycle event, FireAdClosing comes
    /// before FireAdClosed, and FireAdFailedToLoad passes the failure reason as text.
    /// </summary>
    internal interface IAdListener
    {
        void FireAdLoaded();                           // Called when an ad request has successfully loaded.
        void FireAdFailedToLoad(string message);       // Called when an ad request failed to load.
        void FireAdOpened();                           // Called when the ad is displayed.
        void FireAdClosing();                          // Called when the ad is closing but has not completely closed.
        void FireAdClosed();                           // Called when the ad is closed.
        void FireAdLeftApplication();                  // Called when the user has left the app.
    }
}
