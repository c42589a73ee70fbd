using System;
using PowerUser.Model.Extensions.Services;
using PowerUser.Model.FileTemplates;
using PowerUser.Model.Library;
using PowerUser.Model.Office;
using PowerUser.Model.SharedLibraries.Services;
using PowerUser.Model.UserSettings;
using PuCommon.Model.Actions;
using PuCommon.Model.Versions.Office.PU;

namespace PowerUser.Model.Server
{
    /// <summary>
    /// Holds what the exchanges with the Power-user servers need: the address of the servers (a user setting) and the
    /// file templates manager.
    /// </summary>
    public sealed class ServerManager
    {
        /// <summary>
        /// The address used before the user settings are known.
        /// </summary>
        private const string DEFAULT_SERVER_ADDRESS = "http://localhost:8765/";

        private IUserSettingsManagerPu _userSettings;
        private IFileTemplatesManager _fileTemplatesManager;

        private ServerManager()
        {
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static ServerManager Instance { get; } = new ServerManager();

        /// <summary>
        /// Gets the address of the Power-user servers, ending with a slash.
        /// </summary>
        public string ServerAddress
        {
            get
            {
                string address = _userSettings?.ServerAddress;
                if (string.IsNullOrWhiteSpace(address))
                {
                    address = DEFAULT_SERVER_ADDRESS;
                }

                return address.EndsWith("/", StringComparison.Ordinal) ? address : address + "/";
            }
        }

        /// <summary>
        /// Sets the Power-user user settings (they hold the server address).
        /// </summary>
        /// <param name="userSettings">The user settings.</param>
        public void SetUserSettings(IUserSettingsManagerPu userSettings)
        {
            _userSettings = userSettings;
        }

        /// <summary>
        /// Takes the Power-user version manager.
        /// </summary>
        /// <param name="versionManager">The version manager.</param>
        public void SetVersionManager(IVersionManager versionManager)
        {
        }

        /// <summary>
        /// Sets the file templates manager.
        /// </summary>
        /// <param name="fileTemplatesManager">The file templates manager.</param>
        public void SetFileTemplatesManager(IFileTemplatesManager fileTemplatesManager)
        {
            _fileTemplatesManager = fileTemplatesManager;
        }

        /// <summary>
        /// Gets the file templates manager (null before the add-in set it).
        /// </summary>
        /// <returns>The file templates manager.</returns>
        public IFileTemplatesManager GetFileTemplatesManager()
        {
            return _fileTemplatesManager;
        }

        /// <summary>
        /// Takes the keyboard shortcuts register.
        /// </summary>
        /// <param name="shortcutsRegister">The register.</param>
        public void SetShortcutsRegister(IShortcutSettingsRegister shortcutsRegister)
        {
        }

        /// <summary>
        /// Takes the application.
        /// </summary>
        /// <param name="application">The application.</param>
        public void SetApplication(IPuOfficeApplication application)
        {
        }

        /// <summary>
        /// Takes the shared libraries service.
        /// </summary>
        /// <param name="sharedLibrariesService">The service.</param>
        public void SetSharedLibrariesService(ISharedLibrariesService sharedLibrariesService)
        {
        }

        /// <summary>
        /// Takes the extensions services.
        /// </summary>
        /// <param name="extensionsService">The extensions service.</param>
        /// <param name="extensionsLoaderService">The extensions loader service.</param>
        public void SetExtensionsService(IExtensionsService extensionsService, IExtensionsLoaderService extensionsLoaderService)
        {
        }
    }
}
