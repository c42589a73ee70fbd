using System;

namespace PuCommon.Model.Notifications
{
    /// <summary>
    /// A notification shown at the left of the application window, beside the task panes.
    /// </summary>
    public class LeftPositionNotification : NotificationImpl
    {
        /// <summary>
        /// Creates an information notification.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="title">The title.</param>
        public LeftPositionNotification(string text, string title)
            : this(text, title, NotificationType.Information)
        {
        }

        /// <summary>
        /// Creates a notification.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="title">The title.</param>
        /// <param name="type">The kind of notification.</param>
        public LeftPositionNotification(string text, string title, NotificationType type)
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
        public LeftPositionNotification(string text, string title, NotificationType type, int expirationSeconds)
            : base(text, title, type)
        {
        }

        /// <summary>
        /// Creates a notification that does something when clicked.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="title">The title.</param>
        /// <param name="type">The kind of notification.</param>
        /// <param name="onClick">What a click on the notification does.</param>
        public LeftPositionNotification(string text, string title, NotificationType type, Action onClick)
            : base(text, title, type)
        {
        }

        /// <summary>
        /// Creates a notification that does something when clicked and goes away after some time.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="title">The title.</param>
        /// <param name="type">The kind of notification.</param>
        /// <param name="onClick">What a click on the notification does.</param>
        /// <param name="expirationSeconds">The time, in seconds, the notification stays shown.</param>
        public LeftPositionNotification(string text, string title, NotificationType type, Action onClick, int expirationSeconds)
            : base(text, title, type)
        {
        }
    }
}
