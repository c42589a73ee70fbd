/*
 * Supplies Word's free-license marketing notifications by reusing the list returned by
 * GetCommonNotifications, with nothing added.
 */
using PowerUser.Model.Notifications;
using PuCommon.Model.Notifications;
using System.Collections.Generic;

namespace CalreNix.Model.Notifications
{
    class WordFreeLicenseMarketingNotificationsProvider : FreeLicenseMarketingNotificationsProvider
    {
        protected override List<NotificationImpl> Notifications { get; } = GetCommonNotifications();
    }
}
