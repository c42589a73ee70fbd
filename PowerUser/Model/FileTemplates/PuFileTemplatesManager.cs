using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PowerUser.Model.AddIn;
using PowerUser.Model.FeatureUsages;
using PowerUser.Model.Office;
using PowerUser.Model.UserSettings;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;

namespace PowerUser.Model.FileTemplates
{
    /// <summary>
    /// The base of the file templates managers of the add-ins: lists the template files of the user's and of the company's
    /// folders with their thumbnails, makes new documents from them and keeps the default file template. The add-in makes
    /// the documents, the thumbnails and the default template in its own way.
    /// </summary>
    public abstract class PuFileTemplatesManager : IFileTemplatesManager
    {
        private const string ADD_MY_FILE_TEMPLATE_ID = "addMyFileTemplate";

        private readonly IFileTemplatesDirectories _fileTemplatesDirectories;
        private readonly INotificationManager _notificationManager;
        private readonly IFileTemplateFactory _fileTemplateFactory;
        private readonly IOfficeSynchronization _officeSynchronization;
        private readonly IStartScreenService _startScreenService;

        /// <summary>
        /// Creates the manager.
        /// </summary>
        /// <param name="fileTemplatesDirectories">The folders of the file templates.</param>
        /// <param name="notificationManager">The notification manager.</param>
        /// <param name="fileTemplateFactory">The factory of the tiles.</param>
        /// <param name="officeSynchronization">Tells whether Office is initialized.</param>
        /// <param name="userSettingsPu">The user settings of Power-user (the add-ins keep their own).</param>
        /// <param name="startScreenService">The service that applies the start screen policy.</param>
        protected PuFileTemplatesManager(IFileTemplatesDirectories fileTemplatesDirectories,
                                         INotificationManager notificationManager,
                                         IFileTemplateFactory fileTemplateFactory,
                                         IOfficeSynchronization officeSynchronization,
                                         IUserSettingsManagerPu userSettingsPu,
                                         IStartScreenService startScreenService)
        {
            _fileTemplatesDirectories = fileTemplatesDirectories;
            _notificationManager = notificationManager;
            _fileTemplateFactory = fileTemplateFactory;
            _officeSynchronization = officeSynchronization;
            _startScreenService = startScreenService;
        }

        /// <inheritdoc />
        public IReadOnlyList<IFileTemplate> GetFileTemplates(bool isCompany)
        {
            var fileTemplates = new List<IFileTemplate>();
            var directory = isCompany ? _fileTemplatesDirectories.CompanyDirectory : _fileTemplatesDirectories.PersonalDirectory;
            try
            {
                if (Directory.Exists(directory))
                {
                    var files = new DirectoryInfo(directory).GetFiles().OrderBy(f => f.Name, StringComparer.CurrentCultureIgnoreCase);
                    foreach (var file in Filter(files))
                    {
                        fileTemplates.Add(_fileTemplateFactory.Create(file, GetThumbnail(file), isCompany));
                    }
                }
            }
            catch (Exception exception)
            {
                _notificationManager.AddErrorNotification(exception, true);
            }

            if (!isCompany)
            {
                fileTemplates.Add(_fileTemplateFactory.CreateAddMyFileTemplate(ADD_MY_FILE_TEMPLATE_ID));
            }

            return fileTemplates;
        }

        /// <inheritdoc />
        public void SelectFileTemplate(IFileTemplate fileTemplate)
        {
            try
            {
                if (fileTemplate is AddMyFileTemplate addMyFileTemplate)
                {
                    var added = addMyFileTemplate.AddFile(_fileTemplatesDirectories.PersonalDirectory);
                    if (added != null)
                    {
                        LogHelper.Information($"File template '{added}' added");
                    }

                    return;
                }

                CreateNewDocumentBasedOnTemplate(fileTemplate);
            }
            catch (Exception exception)
            {
                _notificationManager.AddErrorNotification(exception, true);
            }
        }

        /// <inheritdoc />
        public abstract bool IsSupportedFile(string fileTemplatePath);

        /// <inheritdoc />
        public virtual void ChangeDefaultFileTemplate(string fileTemplatePath, DateTime modificationDate, bool fromServer)
        {
            if (_officeSynchronization != null && !_officeSynchronization.IsOfficeInitialized)
            {
                LogHelper.Warning("The default file template cannot be changed before Office is initialized.");
                return;
            }

            if (!CanChangeDefaultFileTemplateCore(fileTemplatePath, modificationDate, fromServer))
            {
                return;
            }

            ChangeDefaultFileTemplateCore(fileTemplatePath, modificationDate, fromServer);
        }

        /// <inheritdoc />
        public virtual bool CanChangeDefaultFileTemplate(string fileTemplatePath, DateTime modificationDate, bool fromServer)
        {
            return CanChangeDefaultFileTemplateCore(fileTemplatePath, modificationDate, fromServer);
        }

        /// <inheritdoc />
        public abstract void CheckDefaultFileTemplate();

        /// <inheritdoc />
        public virtual void OnAddInShutdown()
        {
        }

        /// <summary>
        /// Counts the new document made from a file template, as one of the user's or of the company's.
        /// </summary>
        /// <param name="fileTemplate">The file template.</param>
        /// <param name="choice">The keys to count.</param>
        protected void UpdateFeatureUsageForNewDocument(IFileTemplate fileTemplate, FileTemplateFeatureUsageSelectionChoice choice)
        {
            FeatureUsageHelper.Update(fileTemplate.IsCompany ? choice.CompanyFileTemplateKey : choice.MyFileTemplateKey);
        }

        /// <summary>
        /// Applies the start screen policy again once the default file template changed.
        /// </summary>
        protected void ApplyStartScreenPolicyAfterDefaultThemeChanged()
        {
            _startScreenService?.ApplyStartScreenPolicy();
        }

        /// <summary>
        /// Tells whether a file template can be made the default one: always when the user asks; when the server asks, only
        /// if it is another file or a newer one than the last it set, or if the default file is missing.
        /// </summary>
        /// <param name="fileTemplatePath">The file template.</param>
        /// <param name="modificationDate">The date of the file template.</param>
        /// <param name="fromServer">True when the server sets it.</param>
        /// <param name="fileTemplatesSettings">The settings of the file templates.</param>
        /// <param name="defaultFileTemplatePath">Where the add-in keeps the default file template.</param>
        /// <returns>True if it can.</returns>
        protected bool CanChangeDefaultFileTemplate(string fileTemplatePath, DateTime modificationDate, bool fromServer,
                                                    IFileTemplatesSettings fileTemplatesSettings, string defaultFileTemplatePath)
        {
            if (string.IsNullOrEmpty(fileTemplatePath))
            {
                return false;
            }

            if (!fromServer)
            {
                return true;
            }

            if (string.IsNullOrEmpty(defaultFileTemplatePath) || !File.Exists(defaultFileTemplatePath))
            {
                return true;
            }

            return !string.Equals(fileTemplatesSettings.LastDefaultFileTemplatePathFromServer, fileTemplatePath, StringComparison.OrdinalIgnoreCase)
                   || !fileTemplatesSettings.LastDefaultFileTemplateDateFromServer.HasValue
                   || modificationDate > fileTemplatesSettings.LastDefaultFileTemplateDateFromServer.Value;
        }

        /// <summary>
        /// Forgets the default file template when its file is gone.
        /// </summary>
        /// <param name="fileTemplatesSettings">The settings of the file templates.</param>
        protected void CheckDefaultFileTemplate(IFileTemplatesSettings fileTemplatesSettings)
        {
            var defaultFileTemplatePath = fileTemplatesSettings.DefaultFileTemplatePath;
            if (string.IsNullOrEmpty(defaultFileTemplatePath) || File.Exists(defaultFileTemplatePath))
            {
                return;
            }

            LogHelper.Warning($"The default file template '{defaultFileTemplatePath}' is missing: no default file template is set.");
            fileTemplatesSettings.DefaultFileTemplatePath = string.Empty;
        }

        /// <summary>
        /// Makes a new document from a file template.
        /// </summary>
        /// <param name="fileTemplate">The file template.</param>
        protected abstract void CreateNewDocumentBasedOnTemplate(IFileTemplate fileTemplate);

        /// <summary>
        /// Makes the thumbnail of a file template.
        /// </summary>
        /// <param name="fileTemplatePath">The file template.</param>
        /// <param name="thumbnailPath">The thumbnail file to write.</param>
        /// <returns>True if the thumbnail was made.</returns>
        protected abstract bool CreateThumbnail(string fileTemplatePath, string thumbnailPath);

        /// <summary>
        /// Keeps the files of the template folders that can be file templates.
        /// </summary>
        /// <param name="files">The files.</param>
        /// <returns>The file templates.</returns>
        protected abstract IEnumerable<FileInfo> Filter(IEnumerable<FileInfo> files);

        /// <summary>
        /// Makes a file template the default one, in the add-in's way.
        /// </summary>
        /// <param name="fileTemplatePath">The file template.</param>
        /// <param name="modificationDate">The date of the file template.</param>
        /// <param name="fromServer">True when the server sets it.</param>
        protected abstract void ChangeDefaultFileTemplateCore(string fileTemplatePath, DateTime modificationDate, bool fromServer);

        /// <summary>
        /// Tells whether a file template can be made the default one, in the add-in's way.
        /// </summary>
        /// <param name="fileTemplatePath">The file template.</param>
        /// <param name="modificationDate">The date of the file template.</param>
        /// <param name="fromServer">True when the server sets it.</param>
        /// <returns>True if it can.</returns>
        protected abstract bool CanChangeDefaultFileTemplateCore(string fileTemplatePath, DateTime modificationDate, bool fromServer);

        /// <summary>
        /// Gets the default file template.
        /// </summary>
        /// <returns>The default file template.</returns>
        protected abstract string GetDefaultFileTemplatePath();

        /// <summary>
        /// Gets the height of the thumbnails, in pixels.
        /// </summary>
        /// <returns>The height.</returns>
        protected abstract int GetThumbnailHeight();

        private string GetThumbnail(FileInfo file)
        {
            var previewsDirectory = _fileTemplatesDirectories.PreviewsDirectory;
            var thumbnailPath = Path.Combine(previewsDirectory, Path.GetFileNameWithoutExtension(file.Name) + "_" +
                                                                file.LastWriteTimeUtc.Ticks + ".png");
            if (File.Exists(thumbnailPath))
            {
                return thumbnailPath;
            }

            Directory.CreateDirectory(previewsDirectory);
            return CreateThumbnail(file.FullName, thumbnailPath) && File.Exists(thumbnailPath) ? thumbnailPath : null;
        }
    }
}
