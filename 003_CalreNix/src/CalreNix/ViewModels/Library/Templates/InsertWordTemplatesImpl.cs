using System;
using System.IO;
using PowerUser.Model.Download;
using PowerUser.Model.FeatureUsages;
using PowerUser.Model.Library;
using PowerUser.Model.SharedLibraries;
using PowerUser.Model.UserSettings;
using PowerUser.ViewModels.Library.Templates;
using CalreNix.Model.Helpers;
using CalreNix.Model.Inserter;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Progress;
using SelveRel.Word;

namespace CalreNix.ViewModels.Library.Templates
{
    /// <summary>
    /// A library of Word templates: makes the previews of the templates and opens the template the user picks.
    /// </summary>
    public abstract class InsertWordTemplatesImpl : InsertSharedTemplatesImpl
    {
        private const int SCALE_HEIGHT = 480;

        private readonly IWordApplication _wordApplication;
        private readonly IDocumentExportHelper _documentExportHelper;

        /// <summary>
        /// Initializes a new instance of the <see cref="InsertWordTemplatesImpl"/> class.
        /// </summary>
        protected InsertWordTemplatesImpl(IUserSettingsManagerPu userSettingsManagerPu,
                                          IDownloadFilesService downloadFilesService,
                                          IWordApplication wordApplication,
                                          INotificationManager notificationManager,
                                          IDocumentExportHelper documentExportHelper)
            : base(userSettingsManagerPu, downloadFilesService, notificationManager)
        {
            _wordApplication = wordApplication;
            _documentExportHelper = documentExportHelper;
        }

        /// <summary>
        /// Gets the picture shown for a template that has no preview.
        /// </summary>
        protected override string DefaultImage => "word_512x512.png";

        /// <summary>
        /// Makes the preview of a template from its first page, when the template is there and its preview is not.
        /// </summary>
        /// <param name="libraryWithPreview">The template.</param>
        protected override void CreatePreviewIfNeeded(ISharedLibraryWithPreview libraryWithPreview)
        {
            if (libraryWithPreview.PreviewFileExist || !libraryWithPreview.FileExist)
            {
                return;
            }

            IWordDocument document = null;
            try
            {
                document = _wordApplication.OpenDocument(libraryWithPreview.LocalPath, isReadOnly: true, isVisible: false);
                if (document == null)
                {
                    return;
                }

                _documentExportHelper.ExportToPNG(document, libraryWithPreview.PreviewLocalPath, SCALE_HEIGHT);
            }
            catch (Exception exception)
            {
                LogHelper.Warning("Could not generate preview from word template '" + libraryWithPreview.Name + "'. " + exception.Message);
            }
            finally
            {
                document?.Close();
            }
        }

        /// <summary>
        /// Opens the template of the library item.
        /// </summary>
        /// <param name="puLibraryItemResourceTemplate">The library item of the template.</param>
        /// <param name="inserterService">The Word inserter.</param>
        /// <param name="isZaltaVanLibrary">Whether the template comes from a Power-user library.</param>
        /// <returns>Whether the template file was there and opened.</returns>
        public bool TryInsertTemplateImpl(PuLibraryItemResource puLibraryItemResourceTemplate, IWordInserterService inserterService, bool isZaltaVanLibrary)
        {
            try
            {
                StartProgressManager(puLibraryItemResourceTemplate);
                var fileName = puLibraryItemResourceTemplate.FileNameWithoutExtension + puLibraryItemResourceTemplate.ContentExtension;
                var filePath = Path.Combine(puLibraryItemResourceTemplate.FolderPath, fileName);
                if (!File.Exists(filePath))
                {
                    return false;
                }

                inserterService.OpenTemplate(filePath, isZaltaVanLibrary);
                FeatureUsageHelper.Update("WORD.LIBRARY.TEMPLATES.INSERT");
                return true;
            }
            finally
            {
                ProgressManager.Close();
            }
        }

        /// <summary>
        /// Shows the progress of the opening of a template.
        /// </summary>
        /// <param name="puLibraryItemResourceTemplate">The library item of the template.</param>
        protected abstract void StartProgressManager(PuLibraryItemResource puLibraryItemResourceTemplate);
    }
}
