/*
 * Sets up an Excel add-in in three phases. BeginInit builds a service provider around the interop
 * Excel application, resolves services from it and hands them to global singletons (license,
 * server, dialog and progress helpers) and to the custom UI plumbing. AddInStartup then attaches
 * task panes, the UDF add-ins, the keyboard hook and the focus-watcher events, and Shutdown
 * releases them. The class also observes Office theme changes as an IObserver<int> and forwards
 * each value to the custom UI. BeginInit must run first, because AddInStartup and the overridden
 * getters read fields it sets, and those fields stay null until then.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Windows;
using Microsoft.Office.Tools;

using PowerUser.Model.AddIn;
using PowerUser.Model.Actions;
using PowerUser.Model.FileTemplates;
using PowerUser.Model.License;
using PowerUser.Model.Library;
using PowerUser.Model.Documents;
using PowerUser.Model.Notifications;
using PowerUser.Model.Office;
using PowerUser.Model.Office.Theme;
using PowerUser.Model.UserSettings;
using PowerUser.Model.Versions.Office;

using ZalbeVik.Model.Actions;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.CustomUI;
using ZalbeVik.Model.CustomUI.Ribbon;
using ZalbeVik.Model.CustomUI.ContextMenus;
using ZalbeVik.Model.FileTemplates;
using ZalbeVik.Model.Notifications;
using ZalbeVik.Model.Services;
using ZalbeVik.Model.UDF;
using ZalbeVik.Model.UserSettings;

using Microsoft.Extensions.DependencyInjection;
using PowerUser.Model.Server;
using PowerUser.Model.PuRegistry;
using PowerUser.Model.Versions;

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
using PuCommon.Model.Versions.Office;
using PuCommon.Model.Versions.Office.PU;
using PuCommon.Views.Common;
using SelveRel.Excel;
using SelveRel.Office.Factories;

using PowerUser.Model.Download;
using PowerUser.Model.Extensions.Services;
using PowerUser.Model.Services;
using PowerUser.Model.SharedLibraries.Services;
using PowerUser.Model.CustomUI.Artifacts.Backstage;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.CustomUI;
using PowerUser.Enums;


namespace ZalbeVik.Model.AddIn
{
	/// <summary>
	/// Suppresses the style suggestion for target-typed new, so the explicit `new Type(...)` forms
	/// below are kept.
	/// </summary>
	[SuppressMessage("Style", "IDE0090:Utilisez 'new (...)'")]
	internal class PuExcelAddin : PuAddIn, IObserver<int>
	{
		#region Private variables
		/// <summary>
		/// Created in AddInStartup; its focus events drive the progress window, and Shutdown
		/// disposes it.
		/// </summary>
		private ApplicationFocusWatcher	_applicationFocusWatcher	=null;
		private	IUserSettingsManagerExcel	_applicationUserSettings	=null;
		private PuCustomUiControls			_customUiControls			=null;
		private ExcelOfficeActionManager	_excelOfficeActionManager	=null;
		private ExcelServicesProviderManager _serviceProvider			=null;
		private ExcelFileTemplatesManager	_fileTemplatesManager		=null;
		private ApplicationExcel			_puExcelApplication			=null;
		/// <summary>
		/// Subscription to the theme watcher created in BeginInit; disposing it in Shutdown stops
		/// further OnNext calls.
		/// </summary>
		private IDisposable					_unsubscriber				=null;
		#endregion

		#region Constructor
		/// <summary>
		/// Passes the Excel application name and a setting for custom UI third-party elements in
		/// default mode to the base add-in.
		/// </summary>
		public PuExcelAddin() : base(PowerUserGlb.ExcelName
									, new AddInInitializationSetting(ThirdPartyElements.CustomUi
																	   , ThirdPartyInitializationMode.Default))
		{ }
		#endregion

		//Abstract Implementation -------------------
		#region Public sealed methods
		public void OnNext(int value)
		{
			// Each integer the theme watcher pushes goes straight to the custom UI; the value is
			// not checked here.
			CustomUi.OfficeThemeChanged(value);
		}

		public void OnError(Exception error)
		{
			// Watcher errors are only logged, and the subscription is left in place.
			LogHelper.Error(error);
		}

		public void OnCompleted()
		{

		}
        #endregion

        #region On Startup Methods
        /// <summary>
        /// Runs the startup wiring in dependency order: services first, then paths and logger,
        /// license, templates, UI controls, action manager, plumbing, server manager, theme watcher
        /// and helpers.
        /// </summary>
        public void BeginInit(Microsoft.Office.Interop.Excel.Application application)
		{
			//First define excel app:
			var excel	= OfficeApplicationHandlerFactory.CreateApplicationExcel(application);

			// Both values are read before the service provider exists and before MigrateVersion
			// runs, so the migration receives the version from before this start.
			var checkUsersettingsXml=UserSettingsManager.IsUserSettingsXmlValid();
            var previouslyInstalledVersion  = UserSettingsManager.GetVersion();

			//Then create a coexistance strategy for ribbon managment:
			_serviceProvider = new ExcelServicesProviderManager(new ScopeIdentifierByActiveWorkbookFullName(), excel, CustomUi.CustomUiUpdater, OfficeSynchronization);

			// The `as` cast yields null when the provider's office application is not
			// ApplicationExcel, and startup stops with an exception.
			var excelApplication = _serviceProvider.GetService<PowerUser.Model.Office.IPuOfficeApplication>() as ApplicationExcel;
			if (excelApplication == null)
			{
				throw new Exception("The Power-user application is not an Excel Application");
			}

			// Set before any UI is built, so relay commands created later report through the
			// notification manager.
			RelayCommandFactory.Default=new RelayCommandFactory(_serviceProvider.GetService<INotificationManager>());

			_applicationUserSettings = _serviceProvider.GetService<IUserSettingsManagerExcel>();
            var puUserSettings       = _serviceProvider.GetService<IUserSettingsManagerPu >();
            var puVersionManager     = _serviceProvider.GetService<IVersionManager        >();
            var puOfficeVersionManager = _serviceProvider.GetService<IOfficeVersionManager >();
			var emailService         = _serviceProvider.GetService<IEmailService          >();
			var notificationManager  = _serviceProvider.GetService<INotificationManager   >();

            // The UI state and owner window are set on the notification manager before anything
            // below can raise a notification.
            notificationManager.ApplicationUiStateChanged(ApplicationUiState.Normal);
			notificationManager.SetApplicationWindowState(excelApplication);

			// The temp folder serves as the opening folder; ApplicationPaths must be initialized
			// before the logger, which takes its personal documents path.
			var openingFolder = PowerUserFoldersProviders.GetTempFolderPath();

			// This is a low level code who is executed before everything
			ApplicationPaths.Initialize(
				PowerUserFoldersProviders.GetTechnicalDocumentsFolderPath(), 
				PowerUserFoldersProviders.GetPersonalDocumentsFolderPath(puUserSettings),
				openingFolder,
				$@"Log_{PowerUserGlb.ExcelName}");

            //identify unwanted behaviors
            InitializeLogger(puUserSettings, puVersionManager, excelApplication, ApplicationPaths.PersonalDocumentsFolderPath);

			//Applicative factory:
			_puExcelApplication = excelApplication;
			// Published globally so code reaching the application through OfficeGlobals sees this
			// same instance.
			OfficeGlobals.Instance.PuOfficeApplication = excelApplication;

			// Initialized before RibbonTabActivatable and GetMarketingNotificationsProvider, which
			// both depend on the license state.
			LicenseManager.Instance.Initialize(puVersionManager, _applicationUserSettings, puUserSettings, notificationManager, emailService);

			// The third directory lies under the technical folder, e.g. a technical path T gives
			// T\Themes\Excel Previews.
			var fileTemplates = FileTemplateDirectoriesFactory.CreateFileTemplatesDirectories(ApplicationPaths.TechnicalDocumentsFolderPath,
				ApplicationPaths.PersonalDocumentsFolderPath,
				Path.Combine(ApplicationPaths.TechnicalDocumentsFolderPath, "Themes", "Excel Previews"));

			// Documents are moved before the version migration and before the templates manager
			// reads the template directories.
			MoveDocuments(fileTemplates, _serviceProvider.GetService<INotificationManager>());

			// Uses the version captured at the top of the method, before this start could change
			// the stored settings.
			_serviceProvider.GetService<IVersionUpdateMigration>().MigrateVersion(previouslyInstalledVersion, OfficeGlobals.Instance);

			_fileTemplatesManager = new ExcelFileTemplatesManager(fileTemplates, 
                                                    excel, 
                                                    _serviceProvider.GetService<INotificationManager>(),
													new ExcelFileTemplateFromFileInfoFactory(),
                                                    OfficeSynchronization,
                                                    _applicationUserSettings,
                                                    puUserSettings,
                                                    _serviceProvider.GetService<IStartScreenService>());

			// The strict Office version type selects which backstage constants are built.
			var currentOfficeType = puOfficeVersionManager.GetStrictOfficeVersionType(excelApplication.Version);

            // The ribbon, backstage and context-menu builders are combined into one controls set
            // shared by the action manager and the UI creator.
            _customUiControls=new PuCustomUiControls(new ExcelRibbonControlsBuilder(_serviceProvider)
						,BackstageControlsBuilderFactory.CreateBackstageConstants(_fileTemplatesManager, currentOfficeType)
						,new ExcelContextMenusControlsBuilder(_serviceProvider, CustomUi.CustomUiUpdater));

			var sharedLibrariesService = _serviceProvider.GetService<ISharedLibrariesService>();

			// Needs the templates manager and the controls, so it is built after both.
			_excelOfficeActionManager = new ExcelOfficeActionManager(_serviceProvider, _fileTemplatesManager, _customUiControls, CustomUi.CustomUiUpdater, sharedLibrariesService);

			ServerManager.Instance.SetUserSettings(puUserSettings);
			ServerManager.Instance.SetVersionManager(puVersionManager);
			var	customUiCreator = new ExcelCustomUiCreator(_fileTemplatesManager, _customUiControls, puOfficeVersionManager);
			var tabActivatable = new RibbonTabActivatable(LicenseManager.Instance, excelApplication);

			//Initializing Plubming
			CustomUi.Initialize(
						 _customUiControls
						,customUiCreator
						,tabActivatable
						,_excelOfficeActionManager
						,puUserSettings
						,_serviceProvider.GetService<IInstallationService>()
                        ,_serviceProvider.GetService<IDownloadFilesService>()
						,puVersionManager
						,notificationManager
						,_serviceProvider.GetService<IEmailService>()
                        ,_serviceProvider.GetService<IScopedMessengerProvider>()
						);

			// The server manager receives the remaining collaborators only now, after the
			// templates manager, application and shared libraries service exist.
			ServerManager.Instance.SetFileTemplatesManager(_fileTemplatesManager);
			ServerManager.Instance.SetShortcutsRegister(_serviceProvider.GetService<IShortcutSettingsRegister>());
			ServerManager.Instance.SetApplication(excelApplication);
			ServerManager.Instance.SetSharedLibrariesService(sharedLibrariesService);
			ServerManager.Instance.SetExtensionsService(_serviceProvider.GetService<IExtensionsService>(),
				_serviceProvider.GetService<IExtensionsLoaderService>());

			var watcher = new OfficeThemeWatcher(excelApplication.OfficeVersion);

			// Subscribing before starting the watcher registers this observer before any theme
			// value can be pushed.
			_unsubscriber = watcher.Subscribe(this);
			watcher.StartThemeWatcherAsync();
			
			// Dialogs and progress windows get the Excel window and the screen service so they can
			// position themselves against Excel.
			DialogHelper.Instance.SetApplicationWindowState(excelApplication);
			DialogHelper.Instance.SetScreensService(_serviceProvider.GetService<IScreenService>());

            ProgressManager.SetApplicationWindowState(excelApplication);
            ProgressManager.SetScreenService(_serviceProvider.GetService<IScreenService>());

			_serviceProvider.GetService<IWorkbookManager>().SendFeatureUsageIfDefaultTheme(application.ActiveWorkbook);

			// Only the UserSettingsXmlInvalid error type raises a notification, naming the
			// settings file and the last backup file; other failure types pass silently.
			if(checkUsersettingsXml.IsFailure)
            {
                switch (checkUsersettingsXml.Error)
                {
                    case { ErrorType: ErrorType.UserSettingsXmlInvalid }:
                        NotifyInvalidUserSettingsFile(Path.GetFileName(OfficeGlobals.Instance.UserSettingsFile), 
							Path.GetFileName(UserSettingsManager.LastBackupFilePath), notificationManager);
                        break;
                }
            }

			//International flags 1.9.16
			_applicationUserSettings.ChangeDefaultPaneWidths(puUserSettings.LanguageCode);
		}
		#endregion

        #region FileTemplate init methods
		/// <summary>
		/// Chosen on each call: an invalid license gives the free-license provider, a valid one the
		/// full provider built from the current services.
		/// </summary>
		private IMarketingNotificationsProvider GetMarketingNotificationsProvider(ICustomUiControls customUiControls)
		{
			return !LicenseManager.Instance.IsValidLicense
				? new	ExcelFreeLicenseMarketingNotificationsProvider()
				: new	ExcelMarketingNotificationsProvider(_serviceProvider, customUiControls, CustomUi.CustomUiUpdater, _excelOfficeActionManager);
		}

		/// <summary>
		/// The whole body sits in one try block, so a failure at any step, such as in ManageUdf,
		/// skips every later step, including the keyboard hook and focus watcher, and surfaces as
		/// an error notification.
		/// </summary>
		public void AddInStartup(CustomTaskPaneCollection customTaskPanes)
		{
			try
			{
				_puExcelApplication.CustomTaskPanes = customTaskPanes;
				ManageUdf(_puExcelApplication.Application_Excel, _applicationUserSettings);
                // The activate-shortcuts flag is passed as read now; the hook does not see later
                // changes through this call.
                KeyboardHooking.SetHook(_serviceProvider.GetService<IKeyboardShortcutDispatcher>(), _applicationUserSettings, _serviceProvider.GetService<IUserSettingsManagerPu>().ActivatePowerUserShortcuts);
				var screenService=_serviceProvider.GetService<IScreenService>();
				// Screen information is gathered for Excel's window handle and then written to the
				// trace log.
				screenService.GetAllScreensInfo(_puExcelApplication.Hwnd);
				LogHelper.Trace("Screens setup : {ScreensSetup:l}", screenService.Trace());

                OfficeRegistry.LogOfficeOptionsKey(_puExcelApplication.OfficeApplication, _puExcelApplication.OfficeVersion);
                //Those lines are to improve the progress window behavior
                _applicationFocusWatcher              =new ApplicationFocusWatcher();
				// Excel activation, deactivation, minimizing and restoring are mirrored onto the
				// progress window.
				_applicationFocusWatcher.OfficeAppActivated+=ProgressManager.BringToFront;
				_applicationFocusWatcher.OfficeAppDeactivated+=ProgressManager.SendToBack;
				_applicationFocusWatcher.OfficeAppMinimized+=ProgressManager.Minimize;
				_applicationFocusWatcher.OfficeAppRestored+=ProgressManager.Restore;
			}
			catch (Exception ex)
			{
				_serviceProvider.GetService<INotificationManager>().AddErrorNotification(ex);
			}
		}

		/// <summary>
		/// Installs the UDF add-in when missing, then installs or removes its intellisense
		/// according to the user setting.
		/// </summary>
		private static void ManageUdf(IExcelApplication excelApplication, IUserSettingsManagerExcel userSettings)
		{
			if (!UdfHelper.IsUdfAddInInstalled(excelApplication))
			{
				UdfHelper.InstallUdf(excelApplication);
			}

			// With intellisense on, an installed intellisense add-in ends the method; otherwise it
			// is installed only when the UDF add-in is present.
			if (userSettings.ShouldUseIntellisense)
			{
				if (UdfHelper.IsUdfIntellisenseAddInInstalled(excelApplication))
				{
					return;
				}

				// Checked again because the install attempt above may not have succeeded; on a
				// first run where it did, intellisense is installed next.
				if (UdfHelper.IsUdfAddInInstalled(excelApplication))
				{
					UdfHelper.InstallUdfIntellisense(excelApplication);
				}
				else
				{
					LogHelper.Warning("Power-user UDF are not installed - skip intellisense installation.");
				}
			}
			else
			{
				// With intellisense off, the uninstall is called without first checking whether
				// intellisense is installed.
				UdfHelper.UninstallUdfIntellisense(excelApplication);
			}
		}
		#endregion

		/// <summary>
		/// Remove or free ressource here
		/// </summary>
		protected override void Shutdown()
		{
			//Avoid go anywhere before dispose close
			try
			{
				// Shutdown uses two separate try blocks, so an exception while notifying the
				// application or closing the logger still lets the disposal block run.
				_puExcelApplication.OnAddInShutdown();
				ShutdownLogger();
			}
			catch (Exception ex)
			{
				LogHelper.Error(ex);
			}
			
			try
			{
				_puExcelApplication?.Dispose();
                _serviceProvider.Dispose();
				_unsubscriber.Dispose();
				_applicationFocusWatcher.Dispose();
			}
			catch (Exception ex)
			{
				LogHelper.Error(ex);
			}
			// Placed outside both try blocks, so the keyboard hook is released even when either
			// block fails.
			PuCommon.Model.Actions.KeyboardHooking.ReleaseHook();
		}

        protected override PowerUser.Model.Office.IPuOfficeApplication GetPuOfficeApplication() => _puExcelApplication;
        protected override IMarketingNotificationsProvider GetMarketingNotificationsProvider() => GetMarketingNotificationsProvider(_customUiControls);
		protected override IOfficeActionManager GetActionManager() => _excelOfficeActionManager;
		protected override ITabExplorerSettings GetTabExplorerSettings() => _applicationUserSettings;
		protected override ITaskPaneLibrarySettings GetTaskPaneLibrarySettings() => _applicationUserSettings;
		/// <summary>
		/// Both a pseudo-random draw and the user setting are required; because `&amp;&amp;`
		/// short-circuits, the setting is read only when the draw passes.
		/// </summary>
		protected override bool CanShowNotificationsAtStartup() => PseudoRng.IsRandomOneOf(3) && _serviceProvider.GetService<IUserSettingsManagerExcel>().CanShowNotificationsAtStartup;
		protected override void AfterCustomUiLoaded()
		{
			// Runs once the custom UI is loaded: the default file template is checked first, then
			// the start screen policy is applied.
			_fileTemplatesManager.CheckDefaultFileTemplate();
			_serviceProvider.GetService<IStartScreenService>().ApplyStartScreenPolicy();
		}
	}
}
