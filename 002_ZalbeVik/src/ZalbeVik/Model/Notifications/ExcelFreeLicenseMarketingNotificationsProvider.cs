/*
 * Builds the fixed list of marketing hints shown to free-license Excel users and exposes it
 * through the overridden Notifications property. The constructor fills the list once: first ten
 * Excel feature hints, then the UDF notifications, then the common notifications. The order of the
 * entries is the order the calls add them. Each Excel hint pairs a translated message with the
 * same OfficeActions.GoToWebSite action.
 */
using System.Collections.Generic;
using PowerUser.Model.Notifications;
using PuCommon.Model.Notifications;
using ElroFen.Properties;

namespace ZalbeVik.Model.Notifications
{
    internal class ExcelFreeLicenseMarketingNotificationsProvider : FreeLicenseMarketingNotificationsProvider
    {
        /// <summary>
        /// Built once in the constructor; the property returns this same list instance every time,
        /// not a copy.
        /// </summary>
        private readonly List<NotificationImpl> _notifications;

        public ExcelFreeLicenseMarketingNotificationsProvider()
        {
            // All ten Excel-specific entries are added here with the same action, so changing
            // where a hint leads means changing that hint's entry.
            _notifications = new List<NotificationImpl>
            {
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_YOU_CAN_CREATE_MEKKO_CHARTS_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_EASILY_FORMAT_NUMBERS_CURRENCIES_AND_DATES_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_INSTANTLY_CREATE_VERTICAL_OR_HORIZONTAL_BORDERS_FOR_YOUR_TABLE_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_THE_PREMIUM_VERSION_ALLOWS_YOU_TO_REMOVE_ALL_BLANK_CELLS_FROM_YOUR_SELECTION_CLICK_HERE_TO_LEARN_MORE , OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_FIND_ALL_MERGED_CELLS_IN_YOUR_WORKSHEET_WITH_THE_MERGED_CELLS_MANAGER_YOU_CAN_THEN_AUTOMATICALLY_UNMERGE_THEM_CLICK_HERE_TO_LEARN_MORE, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_YOU_CAN_CLEAN_YOUR_FORMULAS_FROM_REDUNDANCIES_TO_MAKE_THEM_EASIER_TO_UNDERSTAND_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_THE_PREMIUM_VERSION_LETS_YOU_COPY_AND_PASTE_ONLY_VISIBLE_CELLS_FROM_YOUR_SELECTION_A_GREAT_TIME_SAVER_CLICK_HERE_TO_LEARN_MORE, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_YOU_CAN_UNPIVOT_TABLES_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_IF_YOU_HAVE_A_LOT_OF_FORMULAS_YOU_CAN_SAVE_TIME_BY_CALCULATING_ONLY_THE_FORMULAS_IN_YOUR_SELECTION_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_YOU_CAN_SWAP_THE_CONTENT_OF_2_CELLS_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE, OfficeActions.GoToWebSite)
            };
            // Appended after the Excel hints, so UDF notifications always follow them in the list.
            _notifications.AddRange(MarketingUdfNotifications.GetUdfNotifications());
            // Added last, after both the Excel and UDF entries.
            _notifications.AddRange(GetCommonNotifications());
        }

        protected override List<NotificationImpl> Notifications => _notifications;
    }
}
