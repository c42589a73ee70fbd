using GalaSoft.MvvmLight.Messaging;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Languages;
using ZaltaVan.Model.UserSettings;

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
            _userSettings.Initialize();
            _userSettings.ChangeDefaultPaneWidths(languageCode);
        }
    }
}
