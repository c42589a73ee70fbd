/*
 * Manages Word file templates: it keeps only supported Word files from a listing, starts new
 * documents from a template, renders thumbnails by opening the template in Word, and makes a
 * chosen template the default. Making a template the default happens in two stages.
 * ChangeDefaultFileTemplateCore saves a macro-enabled copy of the template to a temp file, records
 * the choice in settings and tags the copy. OnAddInShutdown later hands that temp copy, together
 * with the Normal.dotm location, to CopyDefaultFileTemplateToStartupFolderAfterWordIsClosed. The
 * _tempDefaultTemplatePath field is the state shared by these two stages, and the public change
 * and check overrides validate the file before deferring to the base class.
 */
using Microsoft.Office.Interop.Word;
using PowerUser.Model.AddIn;
using PowerUser.Model.FeatureUsages;
using PowerUser.Model.FileTemplates;
using PowerUser.Model.Office;
using PowerUser.Model.OpenXml.Packages;
using PowerUser.Model.PuRegistry;
using PowerUser.Model.UserSettings;
using CalreNix.Model.Helpers;
using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using SelveRel.Office;
using SelveRel.Word;
using ElroFen.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace CalreNix.Model.FileTemplates
{
    internal partial class WordFileTemplatesManager : PuFileTemplatesManager
    {
        /// <summary>
        /// Used for both the fallback location and the location built from the registry folder.
        /// </summary>
        private const string NORMAL_DOTM = "Normal.dotm";

        /// <summary>
        /// Fallback full path to Normal.dotm under the roaming AppData Microsoft\Templates folder;
        /// the static constructor sets it once.
        /// </summary>
        private static readonly string DefaultTemplateLocation;

        private readonly IDocumentExportHelper _documentExportHelper;
        private readonly IWordApplication _wordApplication;
        private readonly INotificationManager _notificationManager;
        private readonly IFileTemplatesSettings _fileTemplatesSettings;
        /// <summary>
        /// Temp copy made by the most recent ChangeDefaultFileTemplateCore call; it stays null
        /// until the first change and is read again by OnAddInShutdown.
        /// </summary>
        private string _tempDefaultTemplatePath;

        public WordFileTemplatesManager(
            IFileTemplatesDirectories fileTemplatesDirectories,
            IWordApplication wordApplication,
            INotificationManager notificationManager,
            IFileTemplateFactory fileTemplateFactory,
            IOfficeSynchronization officeSynchronization,
            IFileTemplatesSettings fileTemplatesSettings,
            IUserSettingsManagerPu userSettingsPu,
            IDocumentExportHelper documentExportHelper,
            IStartScreenService startScreenService
            ) : 
            base(fileTemplatesDirectories, 
                    notificationManager, 
                    fileTemplateFactory, 
                    officeSynchronization, 
                    userSettingsPu, 
                    startScreenService)
        {
            // notificationManager is not checked here; it is stored and also passed to the base
            // constructor.
            PuContract.RequiresNotNull(PuContract.CheckParam(wordApplication, nameof(wordApplication)));
            PuContract.RequiresNotNull(PuContract.CheckParam(fileTemplatesSettings, nameof(fileTemplatesSettings)));
            PuContract.RequiresNotNull(PuContract.CheckParam(documentExportHelper, nameof(documentExportHelper)));
            _documentExportHelper = documentExportHelper;
            _wordApplication = wordApplication;
            _notificationManager = notificationManager;
            _fileTemplatesSettings = fileTemplatesSettings;
        }

        static WordFileTemplatesManager()
        {
            DefaultTemplateLocation = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Microsoft", "Templates", NORMAL_DOTM);
        }

        protected override void CreateNewDocumentBasedOnTemplate(IFileTemplate fileTemplate)
        {
            // A missing template file makes this a silent no-op, so no feature usage is recorded
            // either.
            if(!File.Exists(fileTemplate.FileTemplatePath))
            {
                return;
            }
            // Both keys are passed, and the usage is recorded before Word creates the document.
            UpdateFeatureUsageForNewDocument(fileTemplate,
                            new FileTemplateFeatureUsageSelectionChoice("WORD.FILE_TEMPLATE_BACKSTAGE.MY_THEME.NEW",
                                                                    "WORD.FILE_TEMPLATE_BACKSTAGE.COMPANY_THEME.NEW"));
            _wordApplication.AddNewDocumentFromTemplate(fileTemplate.FileTemplatePath);
        }

        protected override bool CreateThumbnail(string fileTemplatePath, string thumbnailPath)
        {
            // The template is opened writable, but the finally block discards any changes.
            var workingDocument = _wordApplication.OpenDocument(fileTemplatePath, isReadOnly: false);
            try
            {
                // A template with no text and no shapes gets the bundled stock preview instead of
                // an export.
                if (DocumentCanBeExportedToImage(workingDocument))
                {
                    _documentExportHelper.ExportToPNG(workingDocument, thumbnailPath, GetThumbnailHeight());
                }
                else
                {
                    Resources.Resources.WordDefaultPreview.Save(thumbnailPath);
                }
            }
            finally
            {
                // The document is closed without saving even when the export throws; the method
                // returns true on either branch, and exceptions still propagate.
                workingDocument.Close(WdSaveOptions.wdDoNotSaveChanges);
            }
            return true;
        }

        private bool DocumentCanBeExportedToImage(IWordDocument document)
        {
            // The document qualifies if it has at least one shape or any word range with
            // non-whitespace text. For example, a document holding only paragraph marks and no
            // shapes returns false.
            var shapeCount = document.Content.ShapeRange.Count;
            bool hasText = document.Content.Words.Cast<Range>().Any(wordRange => !string.IsNullOrWhiteSpace(wordRange.Text));
            return hasText || shapeCount > 0;
        }

        /// <summary>
        /// This is a lazy iterator, so files are tested only as the caller enumerates, and their
        /// order is kept.
        /// </summary>
        protected override IEnumerable<FileInfo> Filter(IEnumerable<FileInfo> files)
        {
            foreach (FileInfo file in files)
            {
                if(IsSupportedFile(file.FullName))
                {
                    yield return file;
                }
            }
        }

        public override void ChangeDefaultFileTemplate(string fileTemplatePath, DateTime modificationDate, bool fromServer)
        {
            // An unusable file is ignored here; CanUseFileTemplateAsDefault has already logged a
            // warning.
            if (!CanUseFileTemplateAsDefault(fileTemplatePath))
            {
                return;
            }
            base.ChangeDefaultFileTemplate(fileTemplatePath, modificationDate, fromServer);
        }

        public override bool CanChangeDefaultFileTemplate(string fileTemplatePath, DateTime modificationDate, bool fromServer)
        {
            if (!CanUseFileTemplateAsDefault(fileTemplatePath))
            {
                return false;
            }

            return base.CanChangeDefaultFileTemplate(fileTemplatePath, modificationDate, fromServer);
        }

        private bool CanUseFileTemplateAsDefault(string fileTemplatePath)
        {
            // The normalized path is used only for the existence check; the raw path goes to
            // IsSupportedFile and to the base class.
            var path = WindowsPathHelper.NormalizePath(fileTemplatePath);
            if (!File.Exists(path))
            {
                LogHelper.Warning($"Cannot set default Word file template: the file does not exist at '{path}'.");
                return false;
            }

            if (!IsSupportedFile(fileTemplatePath))
            {
                LogHelper.Warning($"Cannot set default Word file template: the file is not a supported Word document '{fileTemplatePath}'.");
                return false;
            }

            return true;
        }
        protected override void ChangeDefaultFileTemplateCore(string fileTemplatePath, DateTime modificationDate, bool fromServer)
        {
            IWordDocument workingDocument = null;
            bool defaultFileTemplateChanged = false;
            try
            {
                // The previous temp copy is deleted, so at most one pending copy exists on disk.
                if (_tempDefaultTemplatePath != null && File.Exists(_tempDefaultTemplatePath))
                {
                    File.Delete(_tempDefaultTemplatePath);
                }

                // Any file already at the new temp path is removed before SaveAs writes there.
                _tempDefaultTemplatePath = TempFileHelper.GetTempFile(".dotm");
                if (File.Exists(_tempDefaultTemplatePath))
                {
                    File.Delete(_tempDefaultTemplatePath);
                }

                // The source template opens read-only, and SaveAs writes a macro-enabled template
                // copy without touching the original.
                workingDocument = _wordApplication.OpenDocument(fileTemplatePath, isReadOnly: true);
                workingDocument.SaveAs(_tempDefaultTemplatePath, WdSaveFormat.wdFormatXMLTemplateMacroEnabled);
                // Settings change only after SaveAs succeeds, so a failed save leaves the recorded
                // default as it was.
                _fileTemplatesSettings.DefaultFileTemplatePath = fileTemplatePath;

                // The server path and date are kept only for server-driven changes, together with
                // the general default path.
                if(fromServer)
                {
                    _fileTemplatesSettings.LastDefaultFileTemplatePathFromServer = fileTemplatePath;
                    _fileTemplatesSettings.LastDefaultFileTemplateDateFromServer = modificationDate;
                }

                defaultFileTemplateChanged = true;
                var notification = new Notification(Translations.NOTIFICATION_TEXT_THE_DEFAULT_THEME_FILE_WILL_BE_APPLIED_AFTER_WORD_IS_CLOSED,
                                                        Translations.NOTIFICATION_TITLE_THE_DEFAULT_THEME_FILE_WILL_BE_APPLIED_AFTER_WORD_IS_CLOSED);
                _notificationManager.AddNotification(notification);
                FeatureUsageHelper.Update("WORD.FILE_TEMPLATE_BACKSTAGE.SET_DEFAULT");
            }
            catch (Exception ex)
            { 
                // Failures become an error notification and are not rethrown.
                // defaultFileTemplateChanged stays false, so no tagging follows, although
                // _tempDefaultTemplatePath already holds the new path.
                _notificationManager.AddErrorNotification(ex);
            }
            finally
            {
                if(workingDocument != null)
                {
                    workingDocument.Close(WdSaveOptions.wdDoNotSaveChanges);
                }
            }

            // Tagging runs after the finally block has closed the working document, and exceptions
            // thrown here are not caught.
            if (defaultFileTemplateChanged)
            {
                PackagePropertiesReaderWriter.AddKeywordPropertyValue(_tempDefaultTemplatePath, "CALRENIX_IS_DEFAULT_THEME_TAG");
                ApplyStartScreenPolicyAfterDefaultThemeChanged();
            }
        }

        protected override string GetDefaultFileTemplatePath()
        {
            return _fileTemplatesSettings.DefaultFileTemplatePath;
        }
        public override void OnAddInShutdown()
        {
            // Nothing is handed over when no default change ran in this session or its temp copy
            // no longer exists.
            if (_tempDefaultTemplatePath == null)
            {
                return;
            }

            if (!File.Exists(_tempDefaultTemplatePath))
            {
                return;
            }

            var normalTemplatePath = GetDefaultTemplateLocation();

            // The copy is set up from the temp template to the resolved Normal.dotm path, with
            // both Word flags passed as false.
            var copyDefaultFileTemplateAfterWordIsClosed = new CopyDefaultFileTemplateToStartupFolderAfterWordIsClosed(_tempDefaultTemplatePath,
                                                                            normalTemplatePath,
                                                                            wordAddInIsBeingUnloaded: true,
                                                                            keepWordSafeModeEnabled: false,
                                                                            keepWordNotifyTemplatesChange: false);
            copyDefaultFileTemplateAfterWordIsClosed.Clean();
        }

        private static string GetDefaultTemplateLocation()
        {
            var normalTemplatePath = DefaultTemplateLocation;
            // The user templates folder from the registry, for the running Office version,
            // overrides the AppData fallback when it is found.
            if (OfficeRegistry.TryGetUserTemplatesFolderLocation(out string userTemplatesFolderLocation, OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion)) //try to get it from registry
            {
                normalTemplatePath = Path.Combine(userTemplatesFolderLocation, NORMAL_DOTM);
            }

            return normalTemplatePath;
        }

        protected override bool CanChangeDefaultFileTemplateCore(string fileTemplatePath, DateTime modificationDate, bool fromServer)
        {
            var normalTemplatePath = GetDefaultTemplateLocation();
            // This calls the base overload that also takes the settings and the Normal.dotm path,
            // not the public override above.
            return base.CanChangeDefaultFileTemplate(fileTemplatePath, modificationDate, fromServer, _fileTemplatesSettings, normalTemplatePath);
        }

        protected override int GetThumbnailHeight()
        {
            // This fixed height is handed to ExportToPNG when thumbnails are created.
            return 321;
        }

        public override bool IsSupportedFile(string fileTemplatePath)
        {
            // The out value from the helper is discarded; only its boolean result matters.
            return OfficeOpenXmlFilesHelper.IsWordFile(fileTemplatePath, out bool _);
        }

        public override void CheckDefaultFileTemplate()
        {
            // The Word-specific settings are passed to the base check.
            base.CheckDefaultFileTemplate(_fileTemplatesSettings);
        }
    }
}
