/*
 * Builds one dependency injection container for an Excel add-in and hands out services from a
 * separate scope for each open document. The constructor registers app-wide singletons, some as
 * objects built up front, and per-document scoped services, then builds the provider once.
 * Document open, close and rename notifications create, dispose and re-key scopes in a dictionary
 * keyed by document id. The parameterless GetService resolves from the current document's scope
 * and creates that scope on first use. Dispose disposes every scope still held.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Extensions.DependencyInjection;
using PowerUser.Model.Actions;
using PowerUser.Model.ContextualWindows;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Dialog;
using PowerUser.Model.Download;
using PowerUser.Model.Extensions.Services;
using PowerUser.Model.FileTemplates;
using PowerUser.Model.Installer;
using PowerUser.Model.Languages;
using PowerUser.Model.Library;
using PowerUser.Model.Library.Charts.Contextual;
using ZalbeVik.Model.Library.Charts.Contextual;
using PowerUser.Model.Office;
using PowerUser.Model.Server;
using PowerUser.Model.Services;
using PowerUser.Model.TaskPane;
using PowerUser.Model.UserSettings;
using PowerUser.Model.Versions.Office;
using PowerUser.Model.Versions.PU;
using PowerUser.Model.SharedLibraries.Services;
using ZalbeVik.Model.Autofit;
using ZalbeVik.Model.Actions.Keyboard;
using ZalbeVik.Model.Calendar;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.ContextualWindows;
using ZalbeVik.Model.ExcelCharts.Mekko;
using ZalbeVik.Model.ExcelCharts.Sankey;
using ZalbeVik.Model.ExcelCharts.Tornado;
using ZalbeVik.Model.ExcelCharts.Waterfall;
using ZalbeVik.Model.Format;
using ZalbeVik.Model.Inserter;
using ZalbeVik.Model.Languages;
using ZalbeVik.Model.Library.Maps;
using ZalbeVik.Model.Pointer;
using ZalbeVik.Model.Select;
using ZalbeVik.Model.TaskPanes;
using ZalbeVik.Model.UserSettings;
using PowerUser.Model.AddIn;
using PuCommon.Model.Actions;
using PuCommon.Model.Email;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Screens;
using PuCommon.Model.Versions.Office.PU;
using SelveRel.Excel;
using SelveRel.Office;
using IServiceProvider = System.IServiceProvider;
using System;

namespace ZalbeVik.Model.Services
{
	/// <summary>
	/// Acts both as the service lookup handed to the rest of the add-in and as the listener that
	/// keeps per-document scopes in step with Excel's open documents.
	/// </summary>
	internal sealed class ExcelServicesProviderManager : IPuServiceProvider, IDocumentStateListener, IDisposable
	{
		/// <summary>
		/// Supplies the id of the current document, which the parameterless GetService uses as the
		/// dictionary key.
		/// </summary>
		private readonly IServiceProviderScopeIdentifier _scopeIdentifier;
		private readonly IServiceProvider _serviceProvider;
		/// <summary>
		/// Maps a document id to its scope. It uses the default string comparer, so ids match by
		/// exact, case-sensitive text.
		/// </summary>
		private readonly Dictionary<string, IServiceScope> _serviceScopeDictionary;

		/// <summary>
		/// Set once the scopes are disposed, so a second Dispose call does nothing.
		/// </summary>
		private bool _disposedValue;

		public ExcelServicesProviderManager(IServiceProviderScopeIdentifier scopeIdentifier, IExcelApplication excelApplication, ICustomUiUpdater customUiUpdater, IOfficeSynchronization officeSynchronization)
		{
			_scopeIdentifier = scopeIdentifier;
			ServiceCollection serviceCollection = new ServiceCollection();
			// Built before the container so this one instance can be registered under both
			// IExcelApplicationProvider and IPuOfficeApplication. It is also given this manager.
			var excelApplicationProvider = new COM.ApplicationExcel(this, excelApplication, customUiUpdater, officeSynchronization);
            var officeVersionManager = new OfficeVersionManager();
            var versionManager = new VersionManager();
            // Registered under both IUserSettingsManagerExcel and IUserSettingsManager, so both
            // interfaces resolve to the same object.
            var userSettingsManagerExcel = new UserSettingsManagerExcel(excelApplicationProvider, officeVersionManager, versionManager);
			// Not registered itself. The chart and ranges factories below capture it, so every
			// document scope's contextual window managers share this single instance.
			var contextualWindowManager = new ContextualWindowManager();

            // Open generic registration: asking for ILogService of some type gives the LogService
            // of that same type, with one instance per closed type.
            serviceCollection.AddSingleton(typeof(ILogService<>), typeof(LogService<>));
			serviceCollection.AddSingleton<IExcelApplicationProvider>(excelApplicationProvider);
			serviceCollection.AddSingleton<IPuOfficeApplication>(excelApplicationProvider);
			serviceCollection.AddSingleton<INotificationManager, NotificationManager>();
			serviceCollection.AddSingleton<IUserSettingsManagerExcel>(userSettingsManagerExcel);
			serviceCollection.AddSingleton<IOfficeVersionManager>(officeVersionManager);
			serviceCollection.AddSingleton<IVersionManager>(versionManager);
			serviceCollection.AddSingleton<IUserSettingsManager>(userSettingsManagerExcel);
			serviceCollection.AddSingleton<IPuActionRegister, PuActionRegister>();
			// A factory is needed because customUiUpdater is a constructor argument, not a
			// container service. The other two dependencies come from the provider passed in.
			serviceCollection.AddSingleton<IOfficeLanguageManager, OfficeLanguageManagerExcel>((s) => new OfficeLanguageManagerExcel(customUiUpdater, s.GetService<IUserSettingsManager>(), s.GetService<IMessenger>()));
			serviceCollection.AddSingleton<IUserSettingsManagerPu, UserSettingsManagerPu>();
			serviceCollection.AddSingleton<IShortcutSettingsRegister, ShortcutSettingsRegister>((s) => new ShortcutSettingsRegister("excel.", OfficeGlobals.Instance.ShortcutSettingsFile, OfficeGlobals.Instance.SharedShortcutSettingsFile, s.GetService<IPuActionRegister>()));
			serviceCollection.AddSingleton<IMekkoManagerExcel, MekkoManagerExcel>();
            serviceCollection.AddSingleton<ISankeyManagerExcel, SankeyManagerExcel>();
            serviceCollection.AddSingleton<ITornadoManagerExcel, TornadoManagerExcel>();
            serviceCollection.AddSingleton<IWaterfallManagerExcel, WaterfallManagerExcel>();
			serviceCollection.AddSingleton<IScreenService, ScreenService>();
			serviceCollection.AddSingleton<IRowStylesManager, AsposeRowStylesManager>((s) => new AsposeRowStylesManager(s.GetService<INotificationManager>(), OfficeGlobals.Instance));
			serviceCollection.AddSingleton<ICellFormatReplicator, CellFormatReplicator>();
			serviceCollection.AddSingleton<IPuDialogService, DialogService>();
			serviceCollection.AddSingleton<IInstallationService, InstallationService>();
			// The file templates manager is passed as a delegate, so ServerManager is only asked
			// for it when StartScreenService invokes it, not when the service is built.
			serviceCollection.AddSingleton<IStartScreenService>((s) => new StartScreenService(s.GetService<IUserSettingsManager>(), s.GetService<IPuOfficeApplication>(), () => ServerManager.Instance.GetFileTemplatesManager()));
			serviceCollection.AddSingleton<IDownloadFilesService, PowerUser.Model.DownloadFiles.DownloadFilesService>();
			serviceCollection.AddSingleton<IExtensionManagerService, ExtensionManagerService>();
            serviceCollection.AddSingleton<IPointerHelper, PointerHelper>();
            serviceCollection.AddSingleton<IAutoFitHelper, AutoFitHelper>();
            serviceCollection.AddSingleton<ICalendarHelper, CalendarHelper>();
            serviceCollection.AddSingleton<ISelectionHelper, SelectionHelper>();
            serviceCollection.AddSingleton<ISharedLibrariesService, PowerUser.Model.SharedLibraries.PuSharedLibrariesServices>();
			serviceCollection.AddSingleton<IExtensionsService, ExtensionsService>();
			serviceCollection.AddSingleton<IVersionUpdateMigration, VersionUpgradeMigration>();
			serviceCollection.AddSingleton<IExtensionsLoaderService, ExtensionsLoaderService>();
			// Registers the existing global object rather than letting the container construct
			// one, so ILibraryFolders always returns OfficeGlobals.Instance.
			serviceCollection.AddSingleton<ILibraryFolders>(s => OfficeGlobals.Instance);
            serviceCollection.AddSingleton<IEmailService, EmailService>();
            serviceCollection.AddSingleton<IEmailActions, EmailActions>();
			serviceCollection.AddSingleton<IScopedMessengerProvider>((_) => new ScopedMessengerProvider(this));

            // Scoped, so each document gets its own TaskPaneManagerService with a fresh
            // ExcelTaskPaneManagerFactory.
            serviceCollection.AddScoped<ITaskPaneManagerService, TaskPaneManagerService>((_) => new TaskPaneManagerService(this, new ExcelTaskPaneManagerFactory(), customUiUpdater));

			// Most arguments here are scoped services, so a document's MapHelper works with that
			// document's color, workbook, worksheet and task pane services.
			serviceCollection.AddScoped<IMapHelper, MapHelper>(s => new MapHelper(s.GetService<IOfficeColorManager>(), s.GetService<IOfficeColorProvider>(), s.GetService<IInstallationService>(), s.GetService<INotificationManager>(), s.GetService<IVersionManager>(), s.GetService<IEmailService>(), s.GetService<IEmailActions>(), s.GetService<ITaskPaneManagerService>(), s.GetService<IWorkbookManager>(), s.GetService<IWorksheetHelper>(), customUiUpdater));
			serviceCollection.AddScoped<IExcelInserterService, ExcelInserterService>((_) => new ExcelInserterService(this, new ExcelInserterFactory()));
            // Scoped, so each document scope has its own Messenger instance. The scoped services
            // that take IMessenger get the one from their document's scope.
            serviceCollection.AddScoped<IMessenger, Messenger>();
			serviceCollection.AddScoped<IKeyboardShortcutDispatcher, PuKeyboardShortcutsDispatcher>();
            serviceCollection.AddScoped<IChartContextualWindowManager>(s => new ChartContextualWindowManager(contextualWindowManager, s.GetService<IExcelApplicationProvider>(), s.GetService<IOfficeColorProvider>(), s.GetService<IOfficeColorManager>(), s.GetService<INotificationManager>(), s.GetService<IMessenger>(), s.GetService<IScreenService>()));
			serviceCollection.AddScoped<IRangesContextualWindowManager>(s => new RangesContextualWindowManager(contextualWindowManager, s.GetService<IUserSettingsManagerExcel>(), s.GetService<IOfficeColorProvider>(), s.GetService<IMessenger>(), s.GetService<IScreenService>()));
			serviceCollection.AddScoped<IOfficeColorManager, OfficeColorManagerExcel>();
			serviceCollection.AddScoped<IOfficeColorProvider, OfficeColorProvider>();
			serviceCollection.AddScoped<IWorkbookManager, WorkbookManager>();
			serviceCollection.AddScoped<IWorksheetHelper, WorksheetHelper>();
            // A singleton among the scoped registrations: one range selector is shared by all
            // documents.
            serviceCollection.AddSingleton<IRangeSelector, InputBoxRangeSelector>();
            serviceCollection.AddScoped<IChartSeriesTrendAdornerFactory, ChartSeriesTrendAdornerFactory>();
			serviceCollection.AddScoped<IMsoKeysProviderFactory, MsoKeysProviderFactory>();

			// The registrations are fixed from here on. Each document scope is created from this
			// provider.
			_serviceProvider = serviceCollection.BuildServiceProvider();
			_serviceScopeDictionary = new Dictionary<string, IServiceScope>();
		}

		public void Dispose()
		{
			if(_disposedValue)
			{
				return;
            }
			// Disposing a scope disposes the disposable scoped instances it created, such as those
			// of each open document.
			foreach(IServiceScope serviceScope in _serviceScopeDictionary.Values)
			{
				serviceScope.Dispose();
			}
			_disposedValue = true;
		}

		void IDocumentStateListener.DocumentOpened(string documentId)
		{
			// A repeated open notification for the same id keeps the existing scope and its
			// services.
			if(!_serviceScopeDictionary.ContainsKey(documentId))
			{
				_serviceScopeDictionary.Add(documentId, _serviceProvider.CreateScope());
			}
		}

		void IDocumentStateListener.DocumentClosed(string documentId)
		{
			// Closing an id that has no scope is ignored.
			if(!_serviceScopeDictionary.TryGetValue(documentId, out IServiceScope scope))
			{
				return;
			}
			// The scope's services are disposed before the entry is dropped, so nothing created
			// for the closed document stays alive through this manager.
			scope.Dispose();
			_serviceScopeDictionary.Remove(documentId);
        }

        void IDocumentStateListener.DocumentIdChanged(string oldId, string newId)
        {
            // An unknown old id is ignored. Otherwise the same scope, with all its services, moves
            // to the new key. If newId already has a scope, Add throws and the old entry stays in
            // place.
            if (!_serviceScopeDictionary.ContainsKey(oldId))
            {
                return;
            }
            _serviceScopeDictionary.Add(newId, _serviceScopeDictionary[oldId]);
            _serviceScopeDictionary.Remove(oldId);
        }

		T IPuServiceProvider.GetService<T>()
		{
			// DocumentOpened is called first, so a document that was never announced still gets a
			// scope. For example, with only "A" tracked and "B" current, a scope for "B" is
			// created here and then used.
			string currentDocument = _scopeIdentifier.GetCurrentScopeIdentifier();
			((IDocumentStateListener)this).DocumentOpened(currentDocument);
			if(!_serviceScopeDictionary.TryGetValue(currentDocument, out IServiceScope serviceScope))
			{
				throw new InvalidOperationException(ElroFen.Properties.Translations.NO_SERVICE_FOR_ACTIVE_DOCUMENT);
			}
			return GetService<T>(serviceScope);
		}

		T IPuServiceProvider.GetService<T>(string scopeIdentifier)
		{
			// Unlike the parameterless overload, this never creates a scope and returns null for
			// an id that has no scope.
			if(!_serviceScopeDictionary.TryGetValue(scopeIdentifier, out IServiceScope serviceScope))
			{
				return null;
			}
			return GetService<T>(serviceScope);
		}

		/// <summary>
		/// Resolves through the scope's provider, so scoped services come from that document and
		/// singletons from the shared root. A missing registration throws, with the type name in
		/// the message.
		/// </summary>
		private T GetService<T>(IServiceScope scope) where T : class
		{
			T service = scope.ServiceProvider.GetService<T>();
			return service ?? throw new InvalidOperationException(string.Format(ElroFen.Properties.Translations.SERVICE_NOT_FOUND_FOR_ACTIVE_DOCUMENT, typeof(T).Name));
		}
	}
}
