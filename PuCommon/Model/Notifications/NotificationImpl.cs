using System;

namespace PuCommon.Model.Notifications
{
    /// <summary>
    /// A notification shown to the user by the <see cref="INotificationManager"/>: a text, a title, a kind,
    /// what a click on it does and how long it stays shown.
    /// </summary>
    public abstract class NotificationImpl
    {
        /// <summary>
        /// Creates a notification.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="title">The title; empty for none.</param>
        /// <param name="type">The kind of notification.</param>
        /// <param name="onClick">What a click on the notification does; null for nothing.</param>
        /// <param name="expirationSeconds">The time, in seconds, the notification stays shown; null until the user closes it.</param>
        protected NotificationImpl(string text, string title, NotificationType type, Action onClick, int? expirationSeconds)
        {
            Text = text ?? string.Empty;
            Title = title ?? string.Empty;
            Type = type;
            OnClick = onClick;
            ExpirationSeconds = expirationSeconds;
        }

        /// <summary>
        /// The text.
        /// </summary>
        public string Text { get; }

        /// <summary>
        /// The title; empty for none.
        /// </summary>
        public string Title { get; }

        /// <summary>
        /// The kind of notification.
        /// </summary>
        public NotificationType Type { get; }

        /// <summary>
        /// What a click on the notification does; null for nothing.
        /// </summary>
        public Action OnClick { get; }

        /// <summary>
        /// The time, in seconds, the notification stays shown; null until the user closes it.
        /// </summary>
        public int? ExpirationSeconds { get; }

        /// <summary>
        /// The notification as one line: its kind, title and text.
        /// </summary>
        /// <returns>The line.</returns>
        public override string ToString()
        {
            return string.IsNullOrEmpty(Title) ? $"[{Type}] {Text}" : $"[{Type}] {Title}: {Text}";
        }
    }
}
