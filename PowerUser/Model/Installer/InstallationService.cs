using System;
using System.IO;
using PowerUser.Model.Documents;
using PowerUser.Model.Download;
using PuCommon.Model.Logging;
using PuCommon.Model.Versions.Office.PU;

namespace PowerUser.Model.Installer
{
    /// <summary>
    /// Knows the versions of Power-user that can be installed, from the version file of the Power-user servers.
    /// </summary>
    public sealed class InstallationService : IInstallationService
    {
        private const string LATEST_VERSION_ADDRESS = "api/versions/latest";

        private readonly IDownloadFilesService _downloadFilesService;

        /// <summary>
        /// Initializes a new instance of the <see cref="InstallationService"/> class.
        /// </summary>
        /// <param name="downloadFilesService">The download service.</param>
        public InstallationService(IDownloadFilesService downloadFilesService)
        {
            _downloadFilesService = downloadFilesService;
        }

        /// <summary>
        /// Asks the Power-user servers for the latest version of Power-user.
        /// </summary>
        /// <returns>The latest version, or null when the servers can't tell.</returns>
        public Version GetLatestVersion()
        {
            string file = Path.Combine(PowerUserFoldersProviders.GetTempFolderPath(), "latest-version.txt");
            if (_downloadFilesService.DownloadFile(LATEST_VERSION_ADDRESS, file).IsFailure)
            {
                return null;
            }

            string text = File.ReadAllText(file).Trim();
            if (Version.TryParse(text, out Version version))
            {
                return version;
            }

            LogHelper.Warning($"The latest version '{text}' given by the server is not a version");
            return null;
        }
    }
}
