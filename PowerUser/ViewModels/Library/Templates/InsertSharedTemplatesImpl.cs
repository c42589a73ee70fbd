using System;
using System.Collections.Generic;
using System.IO;
using PowerUser.Model.Download;
using PowerUser.Model.Library;
using PowerUser.Model.SharedLibraries;
using PowerUser.Model.UserSettings;
using PowerUser.ViewModels.Images;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.ViewModels.Common;

namespace PowerUser.ViewModels.Library.Templates
{
    /// <summary>
    /// The base of the libraries of templates shared with the user: brings the template files and their previews from the
    /// server when they are not there yet, makes the missing previews and shows the templates as tiles of their team.
    /// </summary>
    public abstract class InsertSharedTemplatesImpl
    {
        private const int TILE_WIDTH = 320;
        private const int TILE_HEIGHT = 160;

        private readonly IDownloadFilesService _downloadFilesService;

        /// <summary>
        /// Creates the library.
        /// </summary>
        /// <param name="userSettingsManagerPu">The user settings of Power-user.</param>
        /// <param name="downloadFilesService">The service that brings files from the server.</param>
        /// <param name="notificationManager">The notification manager.</param>
        protected InsertSharedTemplatesImpl(IUserSettingsManagerPu userSettingsManagerPu,
                                            IDownloadFilesService downloadFilesService,
                                            INotificationManager notificationManager)
        {
            _downloadFilesService = downloadFilesService;
        }

        /// <summary>
        /// Gets or sets the tiles of the templates.
        /// </summary>
        public abstract List<PuImageBaseViewModel> Images { get; set; }

        /// <summary>
        /// Gets the image resource shown for a template without preview.
        /// </summary>
        protected abstract string DefaultImage { get; }

        /// <summary>
        /// Gets the text that asks the user for his credentials on the server of the templates (none by default).
        /// </summary>
        protected virtual string CredentialsTranslation => string.Empty;

        /// <summary>
        /// Makes the preview of a template when it is missing.
        /// </summary>
        /// <param name="libraryWithPreview">The template.</param>
        protected abstract void CreatePreviewIfNeeded(ISharedLibraryWithPreview libraryWithPreview);

        /// <summary>
        /// Brings the templates and their previews from the server when they are not there, and adds a tile for each template
        /// that is there.
        /// </summary>
        /// <param name="libraries">The templates.</param>
        /// <param name="failedLibraries">Receives the templates that could not be brought.</param>
        /// <returns>True if every template is there.</returns>
        protected bool DownloadFiles(List<ISharedLibraryWithPreview> libraries, ref List<ISharedLibraryWithPreview> failedLibraries)
        {
            failedLibraries = failedLibraries ?? new List<ISharedLibraryWithPreview>();
            var result = true;
            foreach (var library in libraries)
            {
                if (!library.FileExist && !TryDownload(library.Url, library.LocalPath))
                {
                    failedLibraries.Add(library);
                    result = false;
                    continue;
                }

                if (!library.PreviewFileExist && !string.IsNullOrEmpty(library.PreviewUrl))
                {
                    TryDownload(library.PreviewUrl, library.PreviewLocalPath);
                }

                CreatePreviewIfNeeded(library);
                Images.Add(CreateImageViewModel(library));
            }

            return result;
        }

        private bool TryDownload(string url, string localPath)
        {
            if (string.IsNullOrEmpty(url))
            {
                return false;
            }

            try
            {
                var directory = Path.GetDirectoryName(localPath);
                if (!string.IsNullOrEmpty(directory))
                {
                    Directory.CreateDirectory(directory);
                }

                var download = _downloadFilesService.DownloadFile(url, localPath);
                if (download.IsFailure)
                {
                    LogHelper.Warning($"'{url}' could not be brought from the server ({CredentialsTranslation}): {download.Error?.Message}");
                }

                return download.IsSuccess && File.Exists(localPath);
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception, $"'{url}' could not be brought from the server");
                return false;
            }
        }

        private PuImageBaseViewModel CreateImageViewModel(ISharedLibraryWithPreview library)
        {
            var team = new List<PuCategoryViewModel> { new PuCategoryViewModel(library.TeamName, library.TeamName, false, null) };
            var preview = library.PreviewFileExist ? library.PreviewLocalPath : DefaultImage;
            var resource = new PuLibraryItemResource(string.Empty, string.Empty, string.Empty, library.LocalPath, preview, library.Name,
                null, new List<PuCategoryViewModel>(), team, new List<PuCategoryViewModel>(), null, null, Path.GetExtension(library.LocalPath));
            return new PuImageViewModel(resource, TILE_WIDTH, TILE_HEIGHT);
        }
    }
}
