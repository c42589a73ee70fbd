using System;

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
            : this(text, null)
        {
        }

        /// <summary>
        /// Creates the notification with what a click on it does (usually, showing the premium offer).
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="onClick">What a click on the notification does; null for nothing.</param>
        public FreeVersionNotification(string text, Action onClick)
            : base(text, string.Empty, NotificationType.Information)
        {
        }
    }
}
