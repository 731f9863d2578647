namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the possible genders associated with an AdRequest.
    /// </summary>
    public enum Gender
    {
        Unknown,

        Male,

        Female
    }
}
