using System.Collections.Generic;
using ElroFen.Properties;
using PuCommon.Model.Notifications;

namespace PowerUser.Model.Notifications
{
    /// <summary>
    /// The base of the providers of startup notifications of the free version: what the premium version offers.
    /// </summary>
    public abstract class FreeLicenseMarketingNotificationsProvider : MarketingNotificationsProvider
    {
        /// <summary>
        /// Gets the notifications common to all applications for the free version.
        /// </summary>
        /// <returns>A new list of the common notifications.</returns>
        protected new static List<NotificationImpl> GetCommonNotifications()
        {
            List<NotificationImpl> notifications = MarketingNotificationsProvider.GetCommonNotifications();
            notifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_HOW_MUCH_TIME_DO_YOU_WASTE_EVERY_YEAR_IN_FORMATTING_GET_A_PREMIUM_LICENSE_AND_START_SAVING_HOURS_EVERY_WEEK, string.Empty, OfficeActions.GoToWebSite));
            return notifications;
        }
    }
}
