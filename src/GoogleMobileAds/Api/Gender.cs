namespace GoogleMobileAds.Api
{
    // Type of Gender.
    public enum Gender
    {
        /// <summary>
        /// Unknown is first, so default(Gender) and unset fields read as Unknown.
        /// </summary>
        Unknown,   // Default, Specifies the user's gender is unknown.
        Male,      // Specifies the user's gender is male.
        Female,    // Specifies the user's gender is female.
    }
}
