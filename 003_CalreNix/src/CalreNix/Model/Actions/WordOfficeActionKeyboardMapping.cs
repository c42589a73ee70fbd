/*
 * Word's mapping of add-in actions to keyboard shortcuts and library panes, built on
 * OfficeActionKeyboardMapping with a WordKeysProvider for default keys.
 * RegisterApplicationSpecificShortcuts adds four Word actions: the shortcuts view and
 * send-by-email under the free license, and chart trend add and refresh as premium actions. The
 * library and tab-explorer overrides route to WordActions or the task pane manager, and the
 * find-commands action opens the Word command center.
 */
using PowerUser.Model.Actions;
using PowerUser.Model.Actions.Keyboard;
using PowerUser.Model.CustomUI;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Library;
using PowerUser.Model.Services;
using CalreNix.Model.Inserter;
using PuCommon.Model.Actions;

namespace CalreNix.Model.Actions
{
    class WordOfficeActionKeyboardMapping : OfficeActionKeyboardMapping
    {
        public WordOfficeActionKeyboardMapping(OfficeActionManager officeActionManager, ICustomUiControls customUiControls, ICustomUiUpdater customUiUpdater, IPuServiceProvider serviceProvider)
            : base(officeActionManager, customUiControls, customUiUpdater, serviceProvider, new WordKeysProvider(serviceProvider.GetService<IShortcutSettingsRegister>()))
        {
        }

        protected override void RegisterApplicationSpecificShortcuts(IPuActionRegister actionRegister)
        {
            RegisterOpenWordShortcuts(actionRegister);
            RegisterSendDocumentByEmail(actionRegister);
            RegisterChartSeriesTrendArrow(actionRegister);
            RegisterRefreshChartSeriesTrendArrow(actionRegister);

        }

        private void RegisterChartSeriesTrendArrow(IPuActionRegister actionRegister)
        {
            // The lambda reads ServiceProvider when the action runs, not when it is registered.
            RegisterPremiumAction(actionRegister, "chart.series.trend.add", () => WordActions.AddChartSeriesTrendArrow(ServiceProvider));
        }

        private void RegisterRefreshChartSeriesTrendArrow(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "chart.series.trend.refresh", () => WordActions.RefreshChartSeriesTrendArrow(ServiceProvider));
        }

        private void RegisterSendDocumentByEmail(IPuActionRegister actionRegister)
        {
            RegisterFreeLicenseAction(actionRegister, WordActionsIds.SEND_DOCUMENT_BY_EMAIL, () => WordActions.SendAsAttachment(ServiceProvider));
        }

        private void RegisterOpenWordShortcuts(IPuActionRegister actionRegister)
        {
            RegisterFreeLicenseAction(actionRegister, WordActionsIds.OPEN_WORD_SHORTCUTS, WordActions.OpenShortCuts);
        }


        /// <summary>
        /// Passes a fixed maps-library id; through WordHelpLinksHelper every id gives string.Empty.
        /// </summary>
        protected override string GetDefaultLibraryPaneHelpLink()
        {
            return GetSpecificHelpLink("library.maps.open");
        }

        protected override string GetSpecificHelpLink(string actionId)
        {
            return WordHelpLinksHelper.GetHelpLink(actionId);
        }

        /// <summary>
        /// The default library is read from the inserter service at call time, so a changed default
        /// applies on the next toggle.
        /// </summary>
        protected override void ToggleDefaultLibraryPane(bool mustOpen)
        {
            ToggleLibraryPane(mustOpen, ServiceProvider.GetService<IWordInserterService>().OfficeInserter.DefaultLibrary);
        }

        /// <summary>
        /// Every library toggle funnels here, and WordActions downloads extensions and sets the
        /// start library before showing the pane.
        /// </summary>
        protected override void ToggleLibraryPane(bool mustOpen, LibraryType libraryType)
        {
            WordActions.ToggleLibraryPane(mustOpen, libraryType, ServiceProvider);
        }

        protected override void ToggleLibraryTemplatesPane(bool mustOpen)
        {
            ToggleLibraryPane(mustOpen, LibraryType.Templates);
        }

        protected override void ToggleTabExplorer(bool mustOpen)
        {
            ServiceProvider.GetService<PowerUser.Model.TaskPane.ITaskPaneManagerService>().ToggleTaskPaneVisibility(PowerUser.Model.TaskPane.TaskPaneEnum.TabExplorer, mustOpen);
        }

        /// <summary>
        /// A new command center action is built on each call, with this mapping's controls,
        /// updater, services and action manager.
        /// </summary>
        protected override IPuAction GetFindCommandsAction()
        {
            return new OpenWordCommandCenterAction(CustomUiControls, CustomUiUpdater, ServiceProvider, OfficeActionManager);
        }
    }
}
