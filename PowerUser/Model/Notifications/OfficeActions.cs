using System;
using System.Diagnostics;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Office;
using PowerUser.Model.Server;
using PowerUser.Model.Services;
using PowerUser.Model.UserSettings;
using PowerUser.Views.License;
using PuCommon.Model.Email;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Versions.Office.PU;
using PuCommon.Views.Common;

namespace PowerUser.Model.Notifications
{
    /// <summary>
    /// The actions that notifications and common controls run: web pages of Power-user, licence information, user settings.
    /// </summary>
    public static class OfficeActions
    {
        /// <summary>
        /// Opens the Power-user web site.
        /// </summary>
        public static void GoToWebSite()
        {
            OpenWebPage(ServerManager.Instance.ServerAddress);
        }

        /// <summary>
        /// Gets the address of a page of the Power-user web site.
        /// </summary>
        /// <param name="page">The page, relative to the site.</param>
        /// <returns>The address.</returns>
        public static string GetWebPageAddress(string page)
        {
            return ServerManager.Instance.ServerAddress + page;
        }

        /// <summary>
        /// Opens a web page in the browser of the user (a failure is logged).
        /// </summary>
        /// <param name="address">The address.</param>
        public static void OpenWebPage(string address)
        {
            try
            {
                Process.Start(address);
            }
            catch (Exception exception) when (exception is System.ComponentModel.Win32Exception || exception is InvalidOperationException || exception is System.IO.FileNotFoundException)
            {
                LogHelper.Error(exception, $"The web page '{address}' could not be opened", true);
            }
        }

        /// <summary>
        /// Shows the About-your-licence dialog (the state of the licence, the version, a licence key to activate), then
        /// refreshes the ribbon for the licence it leaves.
        /// </summary>
        /// <param name="customUiUpdater">The updater of the custom UI (the ribbon is refreshed).</param>
        /// <param name="installationService">The installation service.</param>
        /// <param name="versionManager">The Power-user version manager.</param>
        /// <param name="notificationManager">The notification manager.</param>
        /// <param name="emailService">The email service.</param>
        /// <param name="emailActions">The email actions.</param>
        public static void OpenAboutYourLicenseView(ICustomUiUpdater customUiUpdater, IInstallationService installationService, IVersionManager versionManager,
                                                    INotificationManager notificationManager, IEmailService emailService, IEmailActions emailActions)
        {
            DialogHelper.Instance.ShowAsOfficeDialog(new AboutYourLicenseView(versionManager, notificationManager));
            customUiUpdater.InvalidateRibbon();
        }

        /// <summary>
        /// Writes the user settings (the file exists from then on, with every setting) and opens their file in the editor of
        /// the user.
        /// </summary>
        /// <param name="serviceProvider">The services of the add-in.</param>
        /// <param name="customUiUpdater">The updater of the custom UI (the ribbon is refreshed).</param>
        public static void OpenUserSettings(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
        {
            (serviceProvider.GetService<IUserSettingsManager>() as UserSettingsManager)?.Serialize();
            (serviceProvider.GetService<IUserSettingsManagerPu>() as UserSettingsManager)?.Serialize();

            try
            {
                Process.Start(OfficeGlobals.Instance.UserSettingsFile);
            }
            catch (Exception exception) when (exception is System.ComponentModel.Win32Exception || exception is InvalidOperationException || exception is System.IO.FileNotFoundException)
            {
                serviceProvider.GetService<INotificationManager>().AddErrorNotification(exception, true);
            }

            customUiUpdater.InvalidateRibbon();
        }
    }
}
