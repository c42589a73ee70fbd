namespace PuCommon.Model.Notifications
{
    /// <summary>
    /// The features a notification can be about.
    /// </summary>
    public enum NotificationFeature
    {
        /// <summary>
        /// No feature in particular.
        /// </summary>
        None,

        /// <summary>
        /// The styles (row styles, table styles).
        /// </summary>
        Styles
    }
}
