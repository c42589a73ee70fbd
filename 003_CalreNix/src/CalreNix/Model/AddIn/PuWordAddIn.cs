/*
 * Starts and stops the Word add-in. BeginInit must run first: it wraps the Word Application in a
 * service provider, resolves settings, logging, license, file templates, ribbon and backstage
 * controls, and server registrations from it, and stores the results in fields. AddInStartup, the
 * protected overrides and Shutdown all read those fields, so none of them can run before BeginInit
 * finishes. AddInStartup then attaches task panes, the keyboard hook, screen information and focus
 * tracking. Office theme values reach this object through IObserver and are forwarded to CustomUi.
 * Shutdown disposes the objects in a fixed order and always releases the keyboard hook last.
 */
using System;
using System.IO;
using PowerUser.Model.AddIn;
using PowerUser.Model.Actions;
using PowerUser.Model.CustomUI;
using PowerUser.Model.CustomUI.Artifacts.Backstage;
using PowerUser.Model.Download;
using PowerUser.Model.Extensions.Services;
using PowerUser.Model.FileTemplates;
using PowerUser.Model.License;
using PowerUser.Model.Notifications;
using PowerUser.Model.Office;
using PowerUser.Model.Office.Theme;
using PowerUser.Model.PuRegistry;
using PowerUser.Model.Server;
using PowerUser.Model.Services;
using PowerUser.Model.SharedLibraries.Services;
using PowerUser.Model.UserSettings;
using PowerUser.Model.Versions.Office;
using CalreNix.Model.Actions;
using CalreNix.Model.COM;
using Microsoft.Office.Interop.Word;
using CalreNix.Model.CustomUI;
using CalreNix.Model.CustomUI.ContextMenus;
using CalreNix.Model.CustomUI.Ribbon;
using CalreNix.Model.FileTemplates;
using CalreNix.Model.Helpers;
using CalreNix.Model.Notifications;
using CalreNix.Model.Services;
using CalreNix.Model.UserSettings;
using PuCommon.Model.Actions;
using PuCommon.Model.Applications;
using PuCommon.Model.Email;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Pattern;
using PuCommon.Model.Progress;
using PuCommon.Model.Scientific;
using PuCommon.Model.Screens;
using PuCommon.Model.Versions.Office.PU;
using PuCommon.Views.Common;
using SelveRel.Office.Factories;
namespace CalreNix.Model.AddIn
{
    /// <summary>
    /// This is the AddIn Object
    /// </summary>
    partial class PuWordAddIn : PuAddIn, IObserver<int>
    {
        /// <summary>
        /// Word-specific settings resolved in BeginInit. GetTabExplorerSettings and
        /// GetTaskPaneLibrarySettings both return this same object, so its type must satisfy both
        /// interfaces.
        /// </summary>
        private IUserSettingsManagerWord _applicationUserSettings;

        private PuCustomUiControls _customUiControls;
        private ApplicationFocusWatcher _applicationFocusWatcher;
        private WordServicesProviderManager _serviceProvider;
        private WordOfficeActionManager _wordOfficeActionManager;
        /// <summary>
        /// Subscription handle from the theme watcher created in BeginInit; Shutdown disposes it to
        /// stop theme notifications.
        /// </summary>
        private IDisposable _unsubscriber;
        /// <summary>
        /// Assigned in BeginInit only after the type check passes, so GetPuOfficeApplication
        /// returns null if it is called before then.
        /// </summary>
        private ApplicationWord _puWordApplication;

        public PuWordAddIn() : base("Word", new AddInInitializationSetting(ThirdPartyElements.None, ThirdPartyInitializationMode.AfterUiAvailable))
        {
        }

        /// <summary>
        /// Receives each theme value from the OfficeThemeWatcher subscribed in BeginInit and passes
        /// the raw integer on unchanged.
        /// </summary>
        public void OnNext(int value)
        {
            CustomUi.OfficeThemeChanged(value);
        }

        /// <summary>
        /// Errors from the theme watcher are only logged, so a watcher failure never stops the
        /// add-in.
        /// </summary>
        public void OnError(Exception error)
        {
            LogHelper.Error(error);
        }

        public void OnCompleted()
        {
        }

        /// <summary>
        /// The order of steps matters. The settings check result and the previous version are read
        /// before anything else, so migration sees the version from before this run. The check
        /// result is only acted on at the end, once notifications and dialogs have their window and
        /// screen state.
        /// </summary>
        public void BeginInit(Application application)
        {
            var wordApplicationProvider = OfficeApplicationHandlerFactory.CreateApplicationWord(application);

            var loadUserSettingsResult = UserSettingsManager.IsUserSettingsXmlValid();

            var previouslyInstalledVersion = UserSettingsManager.GetVersion();

            _serviceProvider = new WordServicesProviderManager(new ScopeIdentifierByActiveDocumentFullName(wordApplicationProvider), wordApplicationProvider, CustomUi.CustomUiUpdater, OfficeSynchronization);
            // The as-cast yields null when the registered application is not ApplicationWord, and
            // the throw below then aborts all further initialization.
            var puWordApplication = _serviceProvider.GetService<IPuOfficeApplication>() as Model.COM.ApplicationWord;

            if (puWordApplication is null)
            {
                throw new Exception("The Power-user application is not a Word Application");
            }

            // Set before the ribbon, backstage and context-menu builders below are constructed, so
            // any commands they create use this notification manager.
            RelayCommandFactory.Default = new RelayCommandFactory(_serviceProvider.GetService<INotificationManager>());

            _applicationUserSettings = _serviceProvider.GetService<IUserSettingsManagerWord>();

            var applicationUserSettings = _serviceProvider.GetService<IUserSettingsManagerPu>();
            var versionManager = _serviceProvider.GetService<IVersionManager>();
            var notificationManager = _serviceProvider.GetService<INotificationManager>();
            notificationManager.ApplicationUiStateChanged(ApplicationUiState.WaitingInitialization);
            notificationManager.SetApplicationWindowState(puWordApplication);

            var emailService = _serviceProvider.GetService<IEmailService>();

            var tempFolderPath = PowerUser.Model.Documents.PowerUserFoldersProviders.GetTempFolderPath();

            // Must run before InitializeLogger and the template directories, which both read
            // folder paths from ApplicationPaths.
            ApplicationPaths.Initialize(PowerUser.Model.Documents.PowerUserFoldersProviders.GetTechnicalDocumentsFolderPath(), PowerUser.Model.Documents.PowerUserFoldersProviders.GetPersonalDocumentsFolderPath(applicationUserSettings), tempFolderPath, "Log_Word");

            InitializeLogger(applicationUserSettings, versionManager, puWordApplication, ApplicationPaths.PersonalDocumentsFolderPath);

            _puWordApplication = puWordApplication;
            // Published globally so code without this instance, such as the protected-view
            // handlers in EventsWord, can reach the application.
            PowerUser.Model.Office.OfficeGlobals.Instance.PuOfficeApplication = puWordApplication;
            LicenseManager.Instance.Initialize(versionManager, _applicationUserSettings, applicationUserSettings, notificationManager, emailService);

            // The third directory is the "Themes\Word Previews" folder under the technical
            // documents path.
            var fileTemplatesDirectories = FileTemplateDirectoriesFactory.CreateFileTemplatesDirectories(ApplicationPaths.TechnicalDocumentsFolderPath, ApplicationPaths.PersonalDocumentsFolderPath, Path.Combine(ApplicationPaths.TechnicalDocumentsFolderPath, "Themes", "Word Previews"));
            // Documents are moved before version migration and before the template manager is
            // built, so both work on the files where MoveDocuments left them.
            MoveDocuments(fileTemplatesDirectories, _serviceProvider.GetService<INotificationManager>());

            _serviceProvider.GetService<IVersionUpdateMigration>().MigrateVersion(previouslyInstalledVersion, OfficeGlobals.Instance);

            _fileTemplatesManager = new WordFileTemplatesManager(fileTemplatesDirectories, wordApplicationProvider, _serviceProvider.GetService<INotificationManager>(), new WordFileTemplateFromFileInfoFactory(wordApplicationProvider), OfficeSynchronization, _applicationUserSettings, applicationUserSettings, _serviceProvider.GetService<IDocumentExportHelper>(), _serviceProvider.GetService<IStartScreenService>());

            // The strict version type comes from the running Word's version string and selects the
            // backstage constants built below.
            var officeVersionType = _serviceProvider.GetService<IOfficeVersionManager>().GetStrictOfficeVersionType(puWordApplication.Version);

            _customUiControls = new PuCustomUiControls(new WordRibbonControlsBuilder(_serviceProvider),
                BackstageControlsBuilderFactory.CreateBackstageConstants(_fileTemplatesManager, officeVersionType),
                new WordContextMenusControlsBuilder(_serviceProvider));

            // Needs the template manager and UI controls built above. The same instance is handed
            // to CustomUi.Initialize and returned by GetActionManager.
            _wordOfficeActionManager = new WordOfficeActionManager(_serviceProvider, _fileTemplatesManager, _customUiControls, CustomUi.CustomUiUpdater);

            ServerManager.Instance.SetUserSettings(applicationUserSettings);
            ServerManager.Instance.SetVersionManager(versionManager);

            var customUiCreator = new WordCustomUiCreator(_fileTemplatesManager, _customUiControls);

            var ribbonTabActivatable = new RibbonTabActivatable(LicenseManager.Instance, puWordApplication);

            // Everything passed here has to exist already, which is why the controls, creator and
            // action manager are built before this call.
            CustomUi.Initialize(_customUiControls, customUiCreator, ribbonTabActivatable, _wordOfficeActionManager,
                        applicationUserSettings, _serviceProvider.GetService<IInstallationService>(),
                        _serviceProvider.GetService<IDownloadFilesService>(), versionManager, notificationManager, _serviceProvider.GetService<IEmailService>(),
                        _serviceProvider.GetService<IScopedMessengerProvider>());

            // The application receives the template manager only after the custom UI has been
            // initialized.
            puWordApplication.Initialize(_fileTemplatesManager);

            ServerManager.Instance.SetFileTemplatesManager(_fileTemplatesManager);
            ServerManager.Instance.SetShortcutsRegister(_serviceProvider.GetService<IShortcutSettingsRegister>());
            ServerManager.Instance.SetApplication(puWordApplication);
            ServerManager.Instance.SetSharedLibrariesService(_serviceProvider.GetService<ISharedLibrariesService>());
            ServerManager.Instance.SetExtensionsService(_serviceProvider.GetService<IExtensionsService>(), _serviceProvider.GetService<PowerUser.Model.Library.IExtensionsLoaderService>());

            // Subscribing before starting registers this object before the watcher begins
            // producing values. The start call is not awaited.
            var themeWatcher = new OfficeThemeWatcher(puWordApplication.OfficeVersion);
            _unsubscriber = themeWatcher.Subscribe(this);
            themeWatcher.StartThemeWatcherAsync();

            PuCommon.Views.Common.DialogHelper.Instance.SetApplicationWindowState(puWordApplication);
            PuCommon.Views.Common.DialogHelper.Instance.SetScreensService(_serviceProvider.GetService<IScreenService>());
            
            ProgressManager.SetApplicationWindowState(puWordApplication);
            ProgressManager.SetScreenService(_serviceProvider.GetService<IScreenService>());

            // Only an invalid XML error produces a notification, naming the settings file and its
            // last backup. Any other failure passes without a message.
            if (loadUserSettingsResult.IsFailure)
            {
                var loadUserSettingsError = loadUserSettingsResult.Error;
                if (loadUserSettingsError?.ErrorType == ErrorType.UserSettingsXmlInvalid)
                {
                    NotifyInvalidUserSettingsFile(Path.GetFileName(OfficeGlobals.Instance.UserSettingsFile), Path.GetFileName(UserSettingsManager.LastBackupFilePath), notificationManager);
                }
            }

            // Pane widths are adjusted from the language code held in the general user settings.
            _applicationUserSettings.ChangeDefaultPaneWidths(applicationUserSettings.LanguageCode);
        }

        protected override IPuOfficeApplication GetPuOfficeApplication()
        {
            return _puWordApplication;
        }

        protected override IMarketingNotificationsProvider GetMarketingNotificationsProvider()
        {
            // Without a valid license, the free-license provider is used and none of the services
            // are needed. Otherwise the full provider receives the service provider, controls,
            // updater and action manager.
            return !LicenseManager.Instance.IsValidLicense
                ? new WordFreeLicenseMarketingNotificationsProvider()
                : new WordMarketingNotificationsProvider(_serviceProvider, _customUiControls, CustomUi.CustomUiUpdater, _wordOfficeActionManager);
        }

        protected override IOfficeActionManager GetActionManager()
        {
            return _wordOfficeActionManager;
        }

        protected override ITabExplorerSettings GetTabExplorerSettings()
        {
            return _applicationUserSettings;
        }

        protected override ITaskPaneLibrarySettings GetTaskPaneLibrarySettings()
        {
            return _applicationUserSettings;
        }

        protected override bool CanShowNotificationsAtStartup()
        {
            // Both conditions must hold. Because && short-circuits, the user setting is read only
            // when the PseudoRng draw returns true.
            return PseudoRng.IsRandomOneOf(3) && _serviceProvider.GetService<IUserSettingsManagerWord>().CanShowNotificationsAtStartup;
        }

        public void AddInStartup(Microsoft.Office.Tools.CustomTaskPaneCollection customTaskPanes, Application application)
        {
            // Task panes and the keyboard hook are in their own try block. A failure becomes an
            // error notification and the active-document check below still runs.
            try
            {
                _puWordApplication.CustomTaskPanes = customTaskPanes;

                // The hook's dispatcher, the Word settings and the flag that turns shortcuts on
                // are all read from the service provider at this point.
                KeyboardHooking.SetHook(_serviceProvider.GetService<IKeyboardShortcutDispatcher>(), _applicationUserSettings, _serviceProvider.GetService<IUserSettingsManagerPu>().ActivatePowerUserShortcuts);
            }
            catch (Exception ex)
            {
                _serviceProvider.GetService<INotificationManager>().AddErrorNotification(ex);
            }

            try
            {
                // Reading ActiveDocument throws a COMException when no document is open. The catch
                // below swallows that case only; other exceptions propagate.
                var activeDocument = application.ActiveDocument;
                if (activeDocument != null)
                {
                    _serviceProvider.GetService<IDocumentHelper>().SendFeatureUsageIfDefaultTheme(activeDocument);
                }
            }
            // A COMException is thrown when there is no active document
            catch (System.Runtime.InteropServices.COMException)
            {
            }

            var screenService = _serviceProvider.GetService<IScreenService>();
            // Screen layout is gathered for the current process's main window handle and then
            // written to the trace log.
            screenService.GetAllScreensInfo((int)System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle);
            LogHelper.Trace("Screens setup : {ScreensSetup:l}", screenService.Trace());

            OfficeRegistry.LogOfficeOptionsKey(_puWordApplication.OfficeApplication, _puWordApplication.OfficeVersion);

            // The focus watcher's events are forwarded to ProgressManager, so the progress window
            // follows Word when it is activated, deactivated, minimized or restored.
            _applicationFocusWatcher = new ApplicationFocusWatcher();
            _applicationFocusWatcher.OfficeAppActivated += ProgressManager.BringToFront;
            _applicationFocusWatcher.OfficeAppDeactivated += ProgressManager.SendToBack;
            _applicationFocusWatcher.OfficeAppMinimized += ProgressManager.Minimize;
            _applicationFocusWatcher.OfficeAppRestored += ProgressManager.Restore;
        }

        protected override void Shutdown()
        {
            // If any step throws, the remaining steps in this block are skipped, ShutdownLogger
            // included, and the error is logged.
            try
            {
                _puWordApplication.OnAddInShutdown();
                _puWordApplication.Dispose();
                _serviceProvider.Dispose();
                _unsubscriber.Dispose();
                _applicationFocusWatcher.Dispose();

                ShutdownLogger();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            // Outside the try block, so the keyboard hook is released even when the disposals
            // above fail.
            KeyboardHooking.ReleaseHook();
        }

        protected override void AfterCustomUiLoaded()
        {
            // Runs after the ribbon exists: the default file template is checked and the
            // start-screen policy is applied.
            _fileTemplatesManager.CheckDefaultFileTemplate();
            _serviceProvider.GetService<IStartScreenService>().ApplyStartScreenPolicy();
        }
    }
}
