using System;
using System.Diagnostics;
using System.IO;
using ElroFen.Properties;
using PowerUser.Model.Actions;
using PowerUser.Model.CustomUI;
using PowerUser.Model.FileTemplates;
using PowerUser.Model.Notifications;
using PowerUser.Model.Office;
using PowerUser.Model.Services;
using PowerUser.Model.UserSettings;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Versions.Office.PU;

namespace PowerUser.Model.AddIn
{
    /// <summary>
    /// The base of a Power-user add-in (Excel, Word): holds the custom UI given to Office, follows when Office and the
    /// custom UI are ready to run the startup work (panes opened at startup, startup notification), and shuts the add-in down.
    /// </summary>
    public abstract class PuAddIn : IDisposable
    {
        /// <summary>
        /// The folder, below the technical documents folder, where former versions kept the personal file templates.
        /// </summary>
        private const string LEGACY_PERSONAL_TEMPLATES_FOLDER = "My templates";

        private readonly string _applicationName;
        private readonly AddInInitializationSetting _initializationSetting;
        private readonly OfficeSynchronization _officeSynchronization;
        private bool _isCustomUiLoaded;
        private bool _isStartupDone;
        private bool _isShutdown;

        /// <summary>
        /// The file templates manager of the add-in, set by the add-in during its initialization.
        /// </summary>
        protected IFileTemplatesManager _fileTemplatesManager;

        /// <summary>
        /// Initializes a new instance of the <see cref="PuAddIn"/> class.
        /// </summary>
        /// <param name="applicationName">The name of the Office application (Excel, Word).</param>
        /// <param name="initializationSetting">What the startup work waits for.</param>
        protected PuAddIn(string applicationName, AddInInitializationSetting initializationSetting)
        {
            _applicationName = applicationName;
            _initializationSetting = initializationSetting;
            _officeSynchronization = new OfficeSynchronization();
            _officeSynchronization.OfficeInitialized += OnOfficeInitialized;
            CustomUi = new CustomUi();
            CustomUi.RibbonLoaded += OnCustomUiLoaded;
        }

        /// <summary>
        /// Gets the custom UI (ribbon, context menus, backstage) that Office asks for and calls back.
        /// </summary>
        public CustomUi CustomUi { get; }

        /// <summary>
        /// Gets the synchronization that the Office events use to tell when the Office user interface is available.
        /// </summary>
        public IOfficeSynchronization OfficeSynchronization => _officeSynchronization;

        /// <summary>
        /// Shuts the add-in down (once), when Office unloads it.
        /// </summary>
        public void Dispose()
        {
            if (_isShutdown)
            {
                return;
            }

            _isShutdown = true;
            LogHelper.Information($"{_applicationName} add-in shutdown");
            Shutdown();
        }

        /// <summary>
        /// Writes in the log the context of the session: Power-user and Office versions, language and documents folder.
        /// </summary>
        /// <param name="userSettings">The Power-user user settings.</param>
        /// <param name="versionManager">The Power-user version manager.</param>
        /// <param name="application">The Office application.</param>
        /// <param name="personalDocumentsFolderPath">The personal documents folder.</param>
        protected void InitializeLogger(IUserSettingsManagerPu userSettings, IVersionManager versionManager, IPuOfficeApplication application, string personalDocumentsFolderPath)
        {
            LogHelper.Information($"Power-user {versionManager.CurrentVersion} for {_applicationName} starts"
                                  + $" (Office {application.Version}, language {userSettings.LanguageCode},"
                                  + $" initialization {_initializationSetting.Elements}/{_initializationSetting.Mode},"
                                  + $" personal documents '{personalDocumentsFolderPath}')");
        }

        /// <summary>
        /// Writes in the log that the session ends.
        /// </summary>
        protected void ShutdownLogger()
        {
            LogHelper.Information($"Power-user for {_applicationName} ends");
        }

        /// <summary>
        /// Moves the personal file templates that former versions kept below the technical documents folder to the
        /// personal file templates folder. A file already present at the destination is left where it is.
        /// </summary>
        /// <param name="fileTemplatesDirectories">The file templates directories.</param>
        /// <param name="notificationManager">The notification manager, told of a failure.</param>
        protected void MoveDocuments(IFileTemplatesDirectories fileTemplatesDirectories, INotificationManager notificationManager)
        {
            try
            {
                string legacyFolder = Path.Combine(ApplicationPaths.TechnicalDocumentsFolderPath, LEGACY_PERSONAL_TEMPLATES_FOLDER);
                if (!Directory.Exists(legacyFolder))
                {
                    return;
                }

                string personalFolder = fileTemplatesDirectories.PersonalDirectory;
                Directory.CreateDirectory(personalFolder);
                foreach (string file in Directory.GetFiles(legacyFolder))
                {
                    string destination = Path.Combine(personalFolder, Path.GetFileName(file));
                    if (File.Exists(destination))
                    {
                        continue;
                    }

                    File.Move(file, destination);
                    LogHelper.Information($"File template '{file}' moved to '{destination}'");
                }

                if (Directory.GetFileSystemEntries(legacyFolder).Length == 0)
                {
                    Directory.Delete(legacyFolder);
                }
            }
            catch (Exception exception)
            {
                notificationManager.AddErrorNotification(exception, true);
            }
        }

        /// <summary>
        /// Tells the user that the user settings file was invalid: a backup was kept and the default settings restored.
        /// A click opens the folder of the file.
        /// </summary>
        /// <param name="userSettingsFileName">The name of the user settings file.</param>
        /// <param name="backupFileName">The name of the backup of the invalid file.</param>
        /// <param name="notificationManager">The notification manager.</param>
        protected void NotifyInvalidUserSettingsFile(string userSettingsFileName, string backupFileName, INotificationManager notificationManager)
        {
            string folder = Path.GetDirectoryName(OfficeGlobals.Instance.UserSettingsFile);
            notificationManager.AddNotification(new LeftPositionNotification(
                string.Format(Translations.NOTIFICATION_TEXT_THE_FILE_X_IS_CORRUPTED_A_BACKUP_OF_THE_INVALID_FILE_HAS_BEEN_SAVED_AS_Y_AND_DEFAULT_SETTINGS_HAVE_BEEN_RESTORED_TO_RECOVER_YOUR_PREVIOUS_SETTINGS_YOU_CAN_RENAME_THE_BACKUP_FILE_TO_X_AND_REPLACE_THE_CURRENT_FILE_CLICK_HERE_TO_OPEN_THE_FOLDER_CONTAINING_THESE_FILES, userSettingsFileName, backupFileName),
                string.Format(Translations.NOTIFICATION_TITLE_THE_FILE_X_IS_CORRUPTED_A_BACKUP_OF_THE_INVALID_FILE_HAS_BEEN_SAVED_AS_Y_AND_DEFAULT_SETTINGS_HAVE_BEEN_RESTORED_TO_RECOVER_YOUR_PREVIOUS_SETTINGS_YOU_CAN_RENAME_THE_BACKUP_FILE_TO_X_AND_REPLACE_THE_CURRENT_FILE_CLICK_HERE_TO_OPEN_THE_FOLDER_CONTAINING_THESE_FILES, userSettingsFileName, backupFileName),
                NotificationType.Warning,
                () => Process.Start(folder)));
        }

        /// <summary>
        /// Frees what the add-in holds, when Office unloads it.
        /// </summary>
        protected abstract void Shutdown();

        /// <summary>
        /// Gets the Power-user application of the add-in.
        /// </summary>
        /// <returns>The application.</returns>
        protected abstract IPuOfficeApplication GetPuOfficeApplication();

        /// <summary>
        /// Gets the provider of the notifications shown at startup.
        /// </summary>
        /// <returns>The provider.</returns>
        protected abstract IMarketingNotificationsProvider GetMarketingNotificationsProvider();

        /// <summary>
        /// Gets the action manager that runs the controls of the add-in.
        /// </summary>
        /// <returns>The action manager.</returns>
        protected abstract IOfficeActionManager GetActionManager();

        /// <summary>
        /// Gets the tab explorer settings.
        /// </summary>
        /// <returns>The settings.</returns>
        protected abstract ITabExplorerSettings GetTabExplorerSettings();

        /// <summary>
        /// Gets the library task pane settings.
        /// </summary>
        /// <returns>The settings.</returns>
        protected abstract ITaskPaneLibrarySettings GetTaskPaneLibrarySettings();

        /// <summary>
        /// Tells whether a notification may be shown at startup.
        /// </summary>
        /// <returns>True to show one.</returns>
        protected abstract bool CanShowNotificationsAtStartup();

        /// <summary>
        /// The add-in's own startup work, run once Office and the custom UI are ready.
        /// </summary>
        protected abstract void AfterCustomUiLoaded();

        private void OnCustomUiLoaded(object sender, EventArgs e)
        {
            _isCustomUiLoaded = true;
            RunStartupIfReady();
        }

        private void OnOfficeInitialized(object sender, EventArgs e)
        {
            RunStartupIfReady();
        }

        private void RunStartupIfReady()
        {
            bool elementsReady = !_initializationSetting.Elements.HasFlag(ThirdPartyElements.CustomUi) || _isCustomUiLoaded;
            bool modeReady = _initializationSetting.Mode != ThirdPartyInitializationMode.AfterUiAvailable || _officeSynchronization.IsOfficeInitialized;
            if (_isStartupDone || _isShutdown || !elementsReady || !modeReady)
            {
                return;
            }

            _isStartupDone = true;
            try
            {
                AfterCustomUiLoaded();

                IPuServiceProvider serviceProvider = (GetPuOfficeApplication() as PuOfficeApplication)?.ServiceProvider;
                if (GetTabExplorerSettings().OpenTabExplorerAtStartup)
                {
                    serviceProvider?.GetService<IPuActionRegister>().GetAction("explorer.open")?.Execute(null);
                }

                if (GetTaskPaneLibrarySettings().OpenTaskPaneLibraryAtStartup)
                {
                    GetActionManager().OnToggleButtonClicked("btnDefaultLibrary", true);
                }

                if (serviceProvider != null && CanShowNotificationsAtStartup())
                {
                    GetMarketingNotificationsProvider().ShowNotification(serviceProvider.GetService<INotificationManager>());
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }
    }
}
