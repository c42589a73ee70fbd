using System;
using System.Collections.Generic;
using ElroFen.Properties;
using PuCommon.Model.Notifications;

namespace PowerUser.Model.Notifications
{
    /// <summary>
    /// The base of the providers of startup notifications: each application gives its list; the common ones are added by it.
    /// </summary>
    public abstract class MarketingNotificationsProvider : IMarketingNotificationsProvider
    {
        private static readonly Random _random = new Random();

        /// <summary>
        /// Gets the notifications of the provider.
        /// </summary>
        protected abstract List<NotificationImpl> Notifications { get; }

        /// <inheritdoc />
        public void ShowNotification(INotificationManager notificationManager)
        {
            List<NotificationImpl> notifications = Notifications;
            if (notifications == null || notifications.Count == 0)
            {
                return;
            }

            notificationManager.AddNotification(notifications[_random.Next(notifications.Count)]);
        }

        /// <summary>
        /// Gets the notifications common to all applications.
        /// </summary>
        /// <returns>A new list of the common notifications.</returns>
        protected static List<NotificationImpl> GetCommonNotifications()
        {
            return new List<NotificationImpl>
            {
                new HintNotification(Translations.HINT_NOTIFICATION_DO_YOU_HAVE_AN_IDEA_OF_ADDITIONAL_FEATURES_SEND_US_YOUR_SUGGESTION, string.Empty, OfficeActions.GoToWebSite),
                new HintNotification(Translations.HINT_NOTIFICATION_POWER_USER_CAN_INTEGRATE_YOUR_CORPORATE_TEMPLATES_LIBRARIES_TOMBSTONES_AND_CHARTS_FOR_COMPLETE_BRAND_CONSISTENCY, string.Empty, OfficeActions.GoToWebSite),
                new HintNotification(Translations.HINT_NOTIFICATION_HAVE_A_NICE_DAY_COLON, string.Empty, null)
            };
        }

        /// <summary>
        /// Makes a notification that opens a post of the Power-user blog when clicked.
        /// </summary>
        /// <param name="text">The text of the notification.</param>
        /// <param name="postAddress">The address of the post, relative to the blog.</param>
        /// <returns>The notification.</returns>
        protected NotificationImpl BlogNotificationFactory(string text, string postAddress)
        {
            string address = OfficeActions.GetWebPageAddress("blog/" + postAddress.TrimStart('#', '!', '/'));
            return new HintNotification(text, string.Empty, () => OfficeActions.OpenWebPage(address));
        }
    }
}
