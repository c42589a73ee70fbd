namespace PuCommon.Model.Notifications
{
    /// <summary>
    /// How long notifications stay shown.
    /// </summary>
    public static class NotificationExpiration
    {
        /// <summary>
        /// The time, in seconds, a notification shown at the left of the application stays shown.
        /// </summary>
        public const int LEFT_POSITION_NOTIFICATION_EXPIRATION_TIME = 7;
    }
}
