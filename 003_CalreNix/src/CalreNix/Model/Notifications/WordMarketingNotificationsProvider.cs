/*
 * Assembles the marketing notifications shown to the user: the shared common set, followed by two
 * blog links and one hint. The list is built once in the constructor and returned unchanged by the
 * Notifications override. The hint carries an action that opens the command center using the
 * injected controls, updater, service provider and action manager.
 */
using System.Collections.Generic;
using PowerUser.Model.Actions;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Notifications;
using PowerUser.Model.Services;
using CalreNix.Model.Actions;
using PuCommon.Model.Contracts;
using PuCommon.Model.Notifications;
using ElroFen.Properties;
using static PuCommon.Model.Contracts.PuContract;

namespace CalreNix.Model.Notifications
{
    internal class WordMarketingNotificationsProvider : MarketingNotificationsProvider
    {
        private readonly IOfficeActionManager _actionManager;
        private readonly ICustomUiControls _customUiControls;
        private readonly ICustomUiUpdater _customUiUpdater;
        /// <summary>
        /// Returned by Notifications; AddRange appends directly to whatever list
        /// GetCommonNotifications returns.
        /// </summary>
        private readonly List<NotificationImpl> _notifications;
        private readonly IPuServiceProvider _serviceProvider;

        public WordMarketingNotificationsProvider(IPuServiceProvider serviceProvider,
                                                  ICustomUiControls customUiControls,
                                                  ICustomUiUpdater customUiUpdater, IOfficeActionManager actionManager)
        {
            RequiresNotNull(CheckParam(customUiControls, nameof(customUiControls)));
            RequiresNotNull(CheckParam(serviceProvider, nameof(serviceProvider)));
            RequiresNotNull(CheckParam(customUiUpdater, nameof(customUiUpdater)));
            RequiresNotNull(CheckParam(actionManager, nameof(actionManager)));

            _serviceProvider = serviceProvider;
            _customUiControls = customUiControls;
            _customUiUpdater = customUiUpdater;
            _actionManager = actionManager;

            // The fields are assigned above before this runs, because the hint notification reads
            // the custom UI controls and its action captures the other fields. The list order is
            // common, then blog, then hint.
            _notifications = GetCommonNotifications();
            _notifications.AddRange(CreateBlogNotifications());
            _notifications.AddRange(CreateHintNotifications());
        }

        protected override List<NotificationImpl> Notifications => _notifications;

        /// <summary>
        /// Each entry pairs a translated text with a path passed to the blog notification factory.
        /// </summary>
        private List<NotificationImpl> CreateBlogNotifications()
        {
            return new List<NotificationImpl>
                   {
                       BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_DISCOVER_10_HIDDEN_FEATURES_AND_TRICKS_FOR_MICROSOFT_WORD,
                                               "post/2019/06/10/10-Hidden-Features-and-Tricks-of-Microsoft-Word"),
                       BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_ALL_THE_BEST_KEYBOARD_SHORTCUTS_FOR_MICROSOFT_WORD,
                                               "post/2019/04/26/Best-Keyboard-shortcuts-for-Microsoft-Word")
                   };
        }

        /// <summary>
        /// The image name comes from the ribbon control btnCommandCenter; the command center call
        /// is wrapped in a delegate, so it does not run while the list is being built.
        /// </summary>
        private IEnumerable<NotificationImpl> CreateHintNotifications()
        {
            return new List<NotificationImpl>
                   {
                       new HintNotification(
                                            Translations.HINT_NOTIFICATION_CUSTOMIZE_KEYBOARD_SHORTCUTS_COLON_DID_YOU_KNOW_YOU_CAN_CREATE_CUSTOM_KEYBOARD_SHORTCUTS_WITH_POWER_USER_CLICK_THE_COMMAND_CENTER_AT_THE_TOP_LEFT_OF_THE_RIBBON,
                                            _customUiControls.GetControlImageName("btnCommandCenter"),
                                            () => WordActions.OpenCommandCenter(_customUiControls, _customUiUpdater,
                                                                                _serviceProvider, _actionManager))
                   };
        }
    }
}
