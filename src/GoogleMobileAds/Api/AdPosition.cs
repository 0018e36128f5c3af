namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Constants representing ad positions on the screen. Used in AdBuilder.setPosition()
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Represents the constant for Top of the screen.
        /// </summary>
        Top = 0,

        /// <summary>
        /// Represents the constant for Bottom of the screen.
        /// </summary>
        Bottom = 1
    }
}
