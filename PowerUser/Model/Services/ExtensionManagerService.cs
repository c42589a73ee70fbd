/*
 * Downloads from the servers the library extensions the user lacks. One file in the extensions
 * folder holds the list of offered names and, by its last write time, also records when the
 * servers were last asked. A call returns early while that file is under a day old, unless forced;
 * otherwise it downloads the list again, reads it as a JSON array of names, and downloads a zip
 * package for each name that is not installed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using PowerUser.Model.Download;
using PowerUser.Model.Extensions.Services;
using PuCommon.Model.Logging;

namespace PowerUser.Model.Services
{
    /// <summary>
    /// Keeps the library extensions of the user up to date: reads the list the servers offer (kept in the extensions
    /// folder) and downloads the packages the user lacks.
    /// </summary>
    public sealed class ExtensionManagerService : IExtensionManagerService
    {
        private const string EXTENSIONS_LIST_ADDRESS = "api/extensions/list";
        private const string EXTENSIONS_LIST_FILE = "extensions.json";

        private static readonly TimeSpan _checkInterval = TimeSpan.FromDays(1);

        private readonly IDownloadFilesService _downloadFilesService;
        private readonly IExtensionsService _extensionsService;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExtensionManagerService"/> class.
        /// </summary>
        /// <param name="downloadFilesService">The download service.</param>
        /// <param name="extensionsService">The extensions service.</param>
        public ExtensionManagerService(IDownloadFilesService downloadFilesService, IExtensionsService extensionsService)
        {
            _downloadFilesService = downloadFilesService;
            _extensionsService = extensionsService;
        }

        /// <inheritdoc />
        public void DownloadExtensionsIfNeeded(bool force)
        {
            string listFile = Path.Combine(_extensionsService.ExtensionsFolderPath, EXTENSIONS_LIST_FILE);
            // Example: a list written ten hours ago with force false means no request is made.
            if (!force && File.Exists(listFile) && DateTime.Now - File.GetLastWriteTime(listFile) < _checkInterval)
            {
                return;
            }

            if (_downloadFilesService.DownloadFile(EXTENSIONS_LIST_ADDRESS, listFile).IsFailure)
            {
                return;
            }

            List<string> offered;
            try
            {
                // A JSON null gives an empty list, so nothing is downloaded.
                offered = JsonConvert.DeserializeObject<List<string>>(File.ReadAllText(listFile)) ?? new List<string>();
            }
            catch (JsonException exception)
            {
                LogHelper.Error(exception, "The list of extensions given by the server can't be read", true);
                return;
            }

            IReadOnlyList<string> installed = _extensionsService.GetInstalledExtensions();
            // Names are compared exactly, with case, against the installed ones.
            foreach (string extension in offered.Where(e => !installed.Contains(e)))
            {
                // A name holding folder parts is skipped, so each package is saved directly in the
                // extensions folder.
                if (Path.GetFileName(extension) != extension)
                {
                    continue;
                }

                // The name is escaped for the address and kept as it is for the saved file, e.g.
                // "Maps" gives "extensions/Maps.zip".
                _downloadFilesService.DownloadFile("extensions/" + Uri.EscapeDataString(extension) + ".zip",
                                                   Path.Combine(_extensionsService.ExtensionsFolderPath, extension + ".zip"));
            }
        }
    }
}
