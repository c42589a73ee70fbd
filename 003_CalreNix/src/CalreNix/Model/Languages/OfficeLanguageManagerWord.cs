/*
 * Handles a language change by reloading the user settings and then resetting the default pane
 * widths for the new language code; the messenger and custom UI updater are passed on to the
 * shared base class.
 */
using GalaSoft.MvvmLight.Messaging;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Languages;
using PowerUser.Model.UserSettings;

namespace CalreNix.Model.Languages
{
    internal class OfficeLanguageManagerWord : OfficeLanguageManager
    {
        private readonly IUserSettingsManager _userSettings;

        public OfficeLanguageManagerWord(ICustomUiUpdater customUiUpdater, IUserSettingsManager userSettings, IMessenger messenger) : base(messenger, customUiUpdater)
        {
            _userSettings = userSettings;
        }


        protected override void TriggerLanguageCodeChange(string languageCode)
        {
            _userSettings.Initialize();
            _userSettings.ChangeDefaultPaneWidths(languageCode);
        }
    }
}
