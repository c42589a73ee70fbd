/*
 * Reacts to a language change in the Excel add-in by initializing the user settings and then
 * changing the default pane widths for the new language code.
 */
using GalaSoft.MvvmLight.Messaging;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Languages;
using PowerUser.Model.UserSettings;

namespace ZalbeVik.Model.Languages
{
    internal class OfficeLanguageManagerExcel : OfficeLanguageManager
    {
        private readonly IUserSettingsManager _userSettings;

        public OfficeLanguageManagerExcel(ICustomUiUpdater customUiUpdater, IUserSettingsManager userSettings, IMessenger messenger):base(messenger, customUiUpdater)
        {
            _userSettings = userSettings;
        }

        protected override void TriggerLanguageCodeChange(string languageCode)
        {
            // Initialize is called on every language change, and always before the pane widths are
            // changed.
            _userSettings.Initialize();
            _userSettings.ChangeDefaultPaneWidths(languageCode);
        }
    }
}
