namespace PuCommon.Model.Notifications
{
    /// <summary>
    /// A notification shown to the user by the <see cref="INotificationManager"/>: a text, a title and a kind.
    /// </summary>
    public abstract class NotificationImpl
    {
        /// <summary>
        /// Creates a notification.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="title">The title; empty for none.</param>
        /// <param name="type">The kind of notification.</param>
        protected NotificationImpl(string text, string title, NotificationType type)
        {
            Text = text ?? string.Empty;
            Title = title ?? string.Empty;
            Type = type;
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
        /// The notification as one line: its kind, title and text.
        /// </summary>
        /// <returns>The line.</returns>
        public override string ToString()
        {
            return string.IsNullOrEmpty(Title) ? $"[{Type}] {Text}" : $"[{Type}] {Title}: {Text}";
        }
    }
}
