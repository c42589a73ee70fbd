using System.Windows.Input;
using ElroFen.Properties;
using PowerUser.Model.License;
using PuCommon.Model.Notifications;
using PuCommon.Model.Versions.Office.PU;
using PuCommon.ViewModels.Common;

namespace PowerUser.ViewModels.License
{
    /// <summary>
    /// The About-your-licence dialog: the state of the licence, the Power-user version, and the licence key that the user
    /// activates; a key the licence server refuses is told in a notification.
    /// </summary>
    public class AboutYourLicenseViewModel : MainViewModel
    {
        private readonly INotificationManager _notificationManager;
        private string _licenseKey = string.Empty;
        private ICommand _activateCommand;

        /// <summary>
        /// Creates the view model.
        /// </summary>
        /// <param name="versionManager">The Power-user version manager.</param>
        /// <param name="notificationManager">The notification manager.</param>
        public AboutYourLicenseViewModel(IVersionManager versionManager, INotificationManager notificationManager)
        {
            _notificationManager = notificationManager;
            Version = versionManager.CurrentVersion?.ToString();
        }

        /// <summary>
        /// Gets the state of the licence: premium with a valid licence, free otherwise.
        /// </summary>
        public string LicenseState => LicenseManager.Instance.IsValidLicense ? "Premium version" : "Free version";

        /// <summary>
        /// Gets the Power-user version.
        /// </summary>
        public string Version { get; }

        /// <summary>
        /// Gets or sets the licence key the user enters.
        /// </summary>
        public string LicenseKey
        {
            get => _licenseKey;
            set => SetProperty(ref _licenseKey, value ?? string.Empty);
        }

        /// <summary>
        /// Gets the command that stores the licence key in the user settings and checks the licence again.
        /// </summary>
        public ICommand ActivateCommand => _activateCommand ?? (_activateCommand = RelayCommandFactory.CreateRelayCommand(Activate, () => !string.IsNullOrEmpty(LicenseKey)));

        private void Activate()
        {
            LicenseManager.Instance.Activate(LicenseKey);
            RaisePropertyChangedMvvmLight(nameof(LicenseState));
            if (!LicenseManager.Instance.IsValidLicense)
            {
                _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THIS_IS_NOT_A_VALID_LICENSE_KEY,
                    Translations.NOTIFICATION_TITLE_THIS_IS_NOT_A_VALID_LICENSE_KEY, NotificationType.Warning));
            }
        }
    }
}
