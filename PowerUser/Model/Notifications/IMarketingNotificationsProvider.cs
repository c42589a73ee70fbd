using PuCommon.Model.Notifications;

namespace PowerUser.Model.Notifications
{
    /// <summary>
    /// Gives the notifications (hints, blog posts, offers) that may be shown at startup.
    /// </summary>
    public interface IMarketingNotificationsProvider
    {
        /// <summary>
        /// Shows one of the notifications, picked at random.
        /// </summary>
        /// <param name="notificationManager">The notification manager that shows it.</param>
        void ShowNotification(INotificationManager notificationManager);
    }
}
