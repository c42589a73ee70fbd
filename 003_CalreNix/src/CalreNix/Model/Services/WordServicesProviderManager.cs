/*
 * Builds one dependency-injection container for the Word add-in and hands out a separate service
 * scope for each document id. Singletons are shared by every document, and scoped registrations
 * get one instance per document scope. The IDocumentStateListener methods keep the id-to-scope
 * dictionary in step with documents as they open, close or change id. The parameterless GetService
 * asks _scopeIdentifier for the active id and creates that scope on first use. Dispose releases
 * every scope that is still held.
 */
#region

using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using PowerUser.Model.ContextualWindows;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Languages;
using PowerUser.Model.AddIn;
using PowerUser.Model.Actions;
using PowerUser.Model.Office;
using PowerUser.Model.Services;
using PowerUser.Model.UserSettings;
using PuCommon.Model.Notifications;
using SelveRel.Word;
using PuCommon.Model.Logging;
using SelveRel.Office;
using PuCommon.Model.Actions;
using PowerUser.Model.Versions.PU;
using PowerUser.Model.TaskPane;
using PuCommon.Model.Versions.Office.PU;
using PuCommon.Model.Email;
using PowerUser.Model.Library.Icons;
using PowerUser.Model.Download;
using PowerUser.Model.DownloadFiles;
using PowerUser.Model.FileTemplates;
using PowerUser.Model.Library;
using PowerUser.Model.Library.Charts.Contextual;
using PowerUser.Model.Server;
using PowerUser.Model.Versions.Office;
using PowerUser.Model.SharedLibraries;
using PowerUser.Model.SharedLibraries.Services;
using PowerUser.Model.Extensions.Services;
using PowerUser.Model.Installer;
using CalreNix.Model.TaskPanes;
using CalreNix.Model.Languages;
using CalreNix.Model.COM;
using CalreNix.Model.Actions.Keyboard;
using CalreNix.Model.Helpers;
using CalreNix.Model.Inserter;
using GalaSoft.MvvmLight.Messaging;
using CalreNix.Model.ContextualWindows;
using CalreNix.Model.Library.Icons;
using CalreNix.Model.Library.Maps;
using CalreNix.Model.Library.Charts.Contextual;
using CalreNix.Model.Managers;
using CalreNix.Model.UserSettings;
using PuCommon.Model.Screens;

#endregion

namespace CalreNix.Model.Services
{
    /// <summary>
    ///     Service that manages access to instances of services shared between new and old document instances.
    /// </summary>
    sealed class WordServicesProviderManager : IPuServiceProvider, IDisposable, IDocumentStateListener
    {
        /// <summary>
        /// Gives the active document's scope key to the parameterless GetService.
        /// </summary>
        private readonly IServiceProviderScopeIdentifier _scopeIdentifier;
        /// <summary>
        /// Root provider, built once at the end of the constructor; every document scope is created
        /// from it, so its singletons are shared across documents.
        /// </summary>
        private readonly IServiceProvider _serviceProvider;

        /// <summary>
        /// Maps document id to its scope. The default string comparer is ordinal, so ids that
        /// differ only in case get separate scopes.
        /// </summary>
        private readonly Dictionary<string, IServiceScope> _serviceScopeDictionary;

        /// <summary>
        /// Set by Dispose so that a second call returns without disposing the scopes again.
        /// </summary>
        private bool _disposedValue;

        public WordServicesProviderManager(IServiceProviderScopeIdentifier scopeIdentifier,
            IWordApplication wordApplication,
            ICustomUiUpdater customUiUpdater, 
            IOfficeSynchronization officeSynchronization)
        {
            _scopeIdentifier = scopeIdentifier;

            IServiceCollection serviceCollection = new ServiceCollection();

            // The application receives this manager, so code holding it resolves services through
            // the per-document scopes.
            var application = new ApplicationWord(this,
                wordApplication, customUiUpdater, officeSynchronization);
            // Instances built here are registered directly, so every resolution returns these
            // exact objects.
            var versionManager = new VersionManager();
            var userSettingsManagerWord = new UserSettingsManagerWord(versionManager);
            ContextualWindowManager contextualWindowManager = new ContextualWindowManager();

            serviceCollection.AddSingleton(typeof(ILogService<>), typeof(LogService<>)); 
            serviceCollection.AddSingleton<IWordApplicationProvider>(application);
            serviceCollection.AddSingleton<IPuOfficeApplication>(application);
            serviceCollection.AddSingleton<INotificationManager, NotificationManager>();
            serviceCollection.AddSingleton<IVersionManager>(versionManager);
            serviceCollection.AddSingleton<IUserSettingsManagerWord>(userSettingsManagerWord);
            // The same instance is registered under both settings interfaces, so both resolve to
            // one object.
            serviceCollection.AddSingleton<IUserSettingsManager>(userSettingsManagerWord);
            serviceCollection.AddSingleton<IPuActionRegister, PuActionRegister>();
            // Factory singletons are built on first resolution, using whatever the passed provider
            // returns for their dependencies.
            serviceCollection.AddSingleton<IOfficeLanguageManager>(s =>
                new OfficeLanguageManagerWord(customUiUpdater, s.GetService<IUserSettingsManager>(),
                    s.GetService<IMessenger>()));
            serviceCollection.AddSingleton<IUserSettingsManagerPu, UserSettingsManagerPu>();

            // this singleton is associated with different service providers and allows shortcuts from services that were created by other service providers
            serviceCollection.AddSingleton<IShortcutSettingsRegister>(s => new ShortcutSettingsRegister("word.",
                OfficeGlobals.Instance.ShortcutSettingsFile,
                OfficeGlobals.Instance.SharedShortcutSettingsFile,
                s.GetService<IPuActionRegister>()));
            serviceCollection.AddSingleton<IContextualShapesManager, ContextualShapesManager>();
            serviceCollection.AddSingleton<IShapeIconManager, ShapeIconsManager>();
            serviceCollection.AddSingleton<ISelectionHelper, SelectionHelper>();
            serviceCollection.AddSingleton<IDocumentExportHelper, DocumentExportHelper>();
            serviceCollection.AddSingleton<IScreenService, ScreenService>();
            serviceCollection.AddSingleton<IInstallationService, InstallationService>();
            serviceCollection.AddSingleton<IStartScreenService>(s => new StartScreenService(s.GetService<IUserSettingsManager>(),
                s.GetService<IPuOfficeApplication>(), () => ServerManager.Instance.GetFileTemplatesManager()));
            serviceCollection.AddSingleton<IDownloadFilesService, DownloadFilesService>();
            serviceCollection.AddSingleton<IExtensionManagerService, ExtensionManagerService>();
            serviceCollection.AddSingleton<IOfficeVersionManager, OfficeVersionManager>();
            serviceCollection.AddSingleton<ISharedLibrariesService, PuSharedLibrariesServices>();
            serviceCollection.AddSingleton<IExtensionsService, ExtensionsService>();
            serviceCollection.AddSingleton<IVersionUpdateMigration, VersionUpgradeMigration>();
            serviceCollection.AddSingleton<IExtensionsLoaderService, ExtensionsLoaderService>();
            // Resolves to the process-wide OfficeGlobals instance rather than to a new object.
            serviceCollection.AddSingleton<ILibraryFolders>(s => OfficeGlobals.Instance);

            serviceCollection.AddSingleton<IEmailService, EmailService>();
            serviceCollection.AddSingleton<IEmailActions, EmailActions>();

            serviceCollection.AddSingleton<IScopedMessengerProvider>(s =>
                new ScopedMessengerProvider(this));

            // Scoped, so each document gets its own TaskPaneManagerService; the factory ignores
            // the scope's provider and passes this manager instead.
            serviceCollection.AddScoped<ITaskPaneManagerService, TaskPaneManagerService>(_ =>
                new TaskPaneManagerService(this, new WordTaskPaneManagerFactory(), customUiUpdater));

            serviceCollection.AddScoped<IWordInserterService, WordInserterService>(_ =>
                new WordInserterService(this, new WordInserterFactory()));

            // The provider passed in belongs to the requesting scope, so scoped dependencies such
            // as ITaskPaneManagerService and IOfficeUndoService come from the same document.
            serviceCollection.AddScoped<IMapHelper, MapHelper>(s =>
                new MapHelper(s.GetService<IOfficeColorProvider>(),
                    s.GetService<IOfficeColorManager>(),
                    s.GetService<IInstallationService>(),
                    s.GetService<IVersionManager>(),
                    s.GetService<INotificationManager>(),
                    s.GetService<IEmailService>(),
                    s.GetService<IEmailActions>(),
                    s.GetService<ITaskPaneManagerService>(),
                    s.GetService<IWordApplicationProvider>(),
                    s.GetService<IOfficeUndoService>(),
                    s.GetService<IOfficeColorManagerWord>(),
                    s.GetService<IDocumentHelper>(),
                    customUiUpdater));

            // Scoped, so each document has its own messenger, and messages sent through one
            // document's messenger reach only that document's registered recipients.
            serviceCollection.AddScoped<IMessenger, Messenger>();

            serviceCollection.AddScoped<IKeyboardShortcutDispatcher, PuKeyboardShortcutsDispatcher>();

            // special address because it will have to change for new instances
            serviceCollection.AddScoped<IOfficeUndoService>(_ =>
                wordApplication.UndoService);

            // Every document's chart window manager receives the single contextualWindowManager
            // created above, while its other dependencies come from that document's scope.
            serviceCollection.AddScoped<IChartContextualWindowManager>(s =>
                new ChartContextualWindowManager(
                    contextualWindowManager,
                    s.GetService<IOfficeColorProvider>(),
                    s.GetService<IOfficeColorManager>(),
                    s.GetService<IOfficeUndoService>(),
                    s.GetService<INotificationManager>(),
                    s.GetService<IMessenger>(),
                    s.GetService<IWordApplicationProvider>()));

            // These are two separate registrations, so within one scope IOfficeColorManager and
            // IOfficeColorManagerWord resolve to two different OfficeColorManagerWord instances.
            serviceCollection.AddScoped<IOfficeColorManager, OfficeColorManagerWord>();
            serviceCollection.AddScoped<IOfficeColorManagerWord, OfficeColorManagerWord>();

            serviceCollection.AddScoped<IOfficeColorProvider, OfficeColorProvider>();

            serviceCollection.AddScoped<IDocumentHelper, DocumentHelper>();

            serviceCollection.AddScoped<IChartSeriesTrendAdornerFactory, ChartSeriesTrendAdornerFactory>();

            serviceCollection.AddScoped<IMsoKeysProviderFactory, MsoKeysProviderFactory>();

            // Registrations added to serviceCollection after this call would not be seen by the
            // provider. The dictionary starts empty and scopes are created on demand.
            _serviceProvider = serviceCollection.BuildServiceProvider();
            _serviceScopeDictionary = new Dictionary<string, IServiceScope>();
        }

        /// <summary>
        /// Disposing a scope disposes the disposable scoped services it created; the entries stay
        /// in the dictionary, and the flag stops a repeat pass.
        /// </summary>
        public void Dispose()
        {
            if (_disposedValue)
            {
                return;
            }

            foreach (var scope in _serviceScopeDictionary.Values)
            {
                scope.Dispose();
            }

            _disposedValue = true;
        }

        void IDocumentStateListener.DocumentOpened(string documentId)
        {
            // A repeated open for the same id is ignored, so the existing scope and the state of
            // its services are kept.
            if (_serviceScopeDictionary.ContainsKey(documentId))
            {
                return;
            }

            _serviceScopeDictionary.Add(documentId, _serviceProvider.CreateScope());
        }

        void IDocumentStateListener.DocumentClosed(string documentId)
        {
            // Closing an id with no scope does nothing.
            if (!_serviceScopeDictionary.TryGetValue(documentId, out var scope))
            {
                return;
            }

            // The scope is disposed before the entry is removed, so that document's scoped
            // services are released.
            scope.Dispose();
            _serviceScopeDictionary.Remove(documentId);
        }

        void IDocumentStateListener.DocumentIdChanged(string oldId, string newId)
        {
            // Only a known id is moved; an unknown old id is ignored.
            if (!_serviceScopeDictionary.ContainsKey(oldId))
            {
                return;
            }

            // The same scope object is moved to the new key, so renaming "A" to "B" keeps the
            // document's services and their state. Add throws if newId already has a scope, and
            // the old entry then stays in place because Remove is never reached.
            _serviceScopeDictionary.Add(newId, _serviceScopeDictionary[oldId]);
            _serviceScopeDictionary.Remove(oldId);
        }

        /// <summary>
        ///     Tries to retrieve the service from the IServiceProvider. If the service is not found
        ///     throw an exception
        /// </summary>
        T IPuServiceProvider.GetService<T>()
        {
            // The scope is created here if the active document has none yet, so the first call for
            // a new id builds a fresh scope instead of failing.
            var scopeIdentifier = _scopeIdentifier.GetCurrentScopeIdentifier();

            ((IDocumentStateListener)this).DocumentOpened(scopeIdentifier);

            if (!_serviceScopeDictionary.TryGetValue(scopeIdentifier, out var scope))
            {
                throw new InvalidOperationException(ElroFen.Properties.Translations.NO_SERVICE_FOR_ACTIVE_DOCUMENT);
            }

            return GetService<T>(scope);
        }

        /// <summary>
        /// Unlike the parameterless overload, this never creates a scope and returns null for an
        /// unknown id. A known id whose service is missing still throws through the private helper.
        /// </summary>
        T IPuServiceProvider.GetService<T>(string scopeIdentifier)
        {
            if (!_serviceScopeDictionary.TryGetValue(scopeIdentifier, out var scope))
            {
                return null;
            }

            return GetService<T>(scope);
        }

        /// <summary>
        /// The extension GetService returns null for an unregistered type. Here that becomes an
        /// exception whose message carries the type name, for example "IMapHelper".
        /// </summary>
        private T GetService<T>(IServiceScope scope) where T : class
        {
            var service = scope.ServiceProvider.GetService<T>();

            if (service is null)
            {
                throw new InvalidOperationException(string.Format(ElroFen.Properties.Translations.SERVICE_NOT_FOUND_FOR_ACTIVE_DOCUMENT,
                    typeof(T).Name));
            }

            return service;
        }
    }
}
