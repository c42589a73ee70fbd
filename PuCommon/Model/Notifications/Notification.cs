namespace PuCommon.Model.Notifications
{
    /// <summary>
    /// A notification about the outcome of a feature.
    /// </summary>
    public class Notification : NotificationImpl
    {
        /// <summary>
        /// Creates an information notification that stays until the user closes it.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="title">The title.</param>
        public Notification(string text, string title)
            : this(text, title, NotificationType.Information)
        {
        }

        /// <summary>
        /// Creates a notification that stays until the user closes it.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="title">The title.</param>
        /// <param name="type">The kind of notification.</param>
        public Notification(string text, string title, NotificationType type)
            : base(text, title, type)
        {
        }

        /// <summary>
        /// Creates a notification that goes away after some time.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="title">The title.</param>
        /// <param name="type">The kind of notification.</param>
        /// <param name="expirationSeconds">The time, in seconds, the notification stays shown.</param>
        public Notification(string text, string title, NotificationType type, int expirationSeconds)
            : base(text, title, type)
        {
        }

        /// <summary>
        /// Creates a notification about a feature.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="title">The title.</param>
        /// <param name="type">The kind of notification.</param>
        /// <param name="feature">The feature the notification is about.</param>
        public Notification(string text, string title, NotificationType type, NotificationFeature feature)
            : base(text, title, type)
        {
        }
    }
}
