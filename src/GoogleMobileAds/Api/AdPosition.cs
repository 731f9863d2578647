namespace GoogleMobileAds.Api
{
    /// <summary> 
    /// Represents the possible positions of an ad view.
    /// </summary>
    public enum AdPosition
    {
        Top,

        Bottom,
    }
}
