namespace PuCommon.Model.Notifications
{
    /// <summary>
    /// The features a notification can be about.
    /// </summary>
    public enum NotificationFeature
    {
        /// <summary>
        /// The styles (row styles, table styles).
        /// </summary>
        Styles
    }
}
