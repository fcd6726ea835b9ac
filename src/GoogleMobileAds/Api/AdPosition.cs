namespace GoogleMobileAds.Api
{
    // Type of position a BannerView will be at, used in CreateBannerView.
    public enum AdPosition
    {
        /// <summary>
        /// Only top and bottom placement exist; there are no side or corner values.
        /// </summary>
        Top,      // A banner positioned at the top of the screen.
        Bottom,   // A banner positioned at the bottom of the screen.
    }
}
