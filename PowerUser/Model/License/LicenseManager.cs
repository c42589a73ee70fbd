using PowerUser.Licensing;
using PowerUser.Model.UserSettings;
using PuCommon.Model.Email;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Versions.Office.PU;

namespace PowerUser.Model.License
{
    /// <summary>
    /// Keeps whether the licence is valid: at initialization, and when the user activates a licence key, it asks the licence
    /// server about the licence key of the user. Until the server accepts a key, the licence is not valid and Power-user runs
    /// as the free version.
    /// </summary>
    public sealed class LicenseManager : ILicenseManager
    {
        private IUserSettingsManagerPu _userSettings;

        private LicenseManager()
        {
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static LicenseManager Instance { get; } = new LicenseManager();

        /// <inheritdoc />
        public bool IsValidLicense { get; private set; }

        /// <summary>
        /// Checks the licence key of the user with the licence server.
        /// </summary>
        /// <param name="versionManager">The Power-user version manager.</param>
        /// <param name="applicationUserSettings">The user settings of the application.</param>
        /// <param name="userSettings">The Power-user user settings, which hold the licence key.</param>
        /// <param name="notificationManager">The notification manager.</param>
        /// <param name="emailService">The email service.</param>
        public void Initialize(IVersionManager versionManager, IUserSettingsManager applicationUserSettings, IUserSettingsManagerPu userSettings,
                               INotificationManager notificationManager, IEmailService emailService)
        {
            _userSettings = userSettings;
            CheckLicense();
        }

        /// <summary>
        /// Stores a licence key in the user settings and checks it with the licence server.
        /// </summary>
        /// <param name="licenseKey">The licence key the user entered.</param>
        public void Activate(string licenseKey)
        {
            _userSettings.LicenseKey = licenseKey;
            CheckLicense();
        }

        /// <summary>
        /// Asks the licence server about the licence key kept in the user settings.
        /// </summary>
        private void CheckLicense()
        {
            IsValidLicense = LicenseServer.IsValid(_userSettings.LicenseKey);
            LogHelper.Information(IsValidLicense ? "Valid licence: premium version" : "No valid licence: free version");
        }
    }
}
