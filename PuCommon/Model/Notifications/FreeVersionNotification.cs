namespace PuCommon.Model.Notifications
{
    /// <summary>
    /// A notification about what the premium version adds to the free version.
    /// </summary>
    public class FreeVersionNotification : NotificationImpl
    {
        /// <summary>
        /// Creates the notification.
        /// </summary>
        /// <param name="text">The text.</param>
        public FreeVersionNotification(string text)
            : base(text, string.Empty, NotificationType.Information, null, null)
        {
        }
    }
}
