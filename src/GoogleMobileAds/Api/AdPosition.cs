namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the position where an ad will be placed in a view.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Top of the screen.
        /// </summary>
        Top,

        /// <summary>
        /// Bottom of the screen.
        /// </summary>
        Bottom,

        /// <summary>
        /// Upper left corner of the screen.
        /// </summary>
        TopLeft,

        /// <summary>
        /// Upper right corner of the screen.
        /// </summary>
        TopRight,

        /// <summary>
        /// Lower left corner of the screen.
        /// </summary>
        BottomLeft,

        /// <summary>
        /// Lower right corner of the screen.
        /// </summary>
        BottomRight,
    }
}
