namespace PuCommon.Model.Notifications
{
    /// <summary>
    /// The kinds of notification.
    /// </summary>
    public enum NotificationType
    {
        /// <summary>
        /// Tells the user something.
        /// </summary>
        Information,

        /// <summary>
        /// Tells the user that an operation succeeded.
        /// </summary>
        Success,

        /// <summary>
        /// Warns the user.
        /// </summary>
        Warning,

        /// <summary>
        /// Tells the user that an operation failed.
        /// </summary>
        Error
    }
}
