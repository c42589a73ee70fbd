using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PowerUser.Model.Download;
using PowerUser.Model.Library;
using PowerUser.Model.Library.Templates;
using PowerUser.Model.UserSettings;
using PowerUser.ViewModels.Images;
using CalreNix.Model.FileTemplates;
using CalreNix.Model.Helpers;
using CalreNix.Model.UserSettings;
using PuCommon.Model.Notifications;
using PuCommon.Model.Progress;
using SelveRel.Word;
using ElroFen.Properties;

namespace CalreNix.ViewModels.Library.Templates
{
    /// <summary>
    /// The "configure libraries" page of the Word templates: the user adds his own documents there.
    /// </summary>
    public class InsertConfigureWordTemplatesLibraries : InsertWordTemplatesImpl
    {
        private readonly IUserSettingsManagerWord _userSettings;
        private readonly INotificationManager _notificationManager;

        /// <summary>
        /// Initializes a new instance of the <see cref="InsertConfigureWordTemplatesLibraries"/> class.
        /// </summary>
        public InsertConfigureWordTemplatesLibraries(IUserSettingsManagerWord userSettings,
                                                     IUserSettingsManagerPu userSettingsManagerPu,
                                                     IDownloadFilesService downloadFilesService,
                                                     IWordApplication wordApplication,
                                                     INotificationManager notificationManager,
                                                     IDocumentExportHelper documentExportHelper)
            : base(userSettingsManagerPu, downloadFilesService, wordApplication, notificationManager, documentExportHelper)
        {
            _userSettings = userSettings;
            _notificationManager = notificationManager;
        }

        /// <summary>
        /// Gets or sets the tiles of the page.
        /// </summary>
        public override List<PuImageBaseViewModel> Images { get; set; } = new List<PuImageBaseViewModel>();

        /// <summary>
        /// Shows the tiles of the libraries the user has added.
        /// </summary>
        /// <param name="images">The tiles.</param>
        public void Initialize(List<PuImageBaseViewModel> images)
        {
            Images = images;
        }

        /// <summary>
        /// Asks the user for a Word file and adds it to his libraries, unless a library has that file already.
        /// </summary>
        /// <param name="puConfiguredTemplateViewModel">The tile of the added library, or null.</param>
        /// <returns>Whether a library was added.</returns>
        internal bool TryAddConfiguredTemplate(out PuConfiguredTemplateViewModel puConfiguredTemplateViewModel)
        {
            using (var openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = WordAddMyFileTemplate.WORD_FILE_FILTER;
                if (openFileDialog.ShowDialog() != DialogResult.OK)
                {
                    puConfiguredTemplateViewModel = null;
                    return false;
                }

                var wordTemplatesLibraries = _userSettings.ConfiguredTemplatesLibraries;
                var configuredTemplates = new CategorizedTemplates(openFileDialog.FileName, DateTime.Now);
                if (wordTemplatesLibraries.Any(s => s.FilePath == configuredTemplates.FilePath))
                {
                    _notificationManager.AddNotification(new Notification(
                        Translations.NOTIFICATION_TEXT_A_LIBRARY_HAS_ALREADY_BEEN_DEFINED_FOR_THIS_FILE,
                        Translations.NOTIFICATION_TITLE_A_LIBRARY_HAS_ALREADY_BEEN_DEFINED_FOR_THIS_FILE,
                        NotificationType.Warning));
                    puConfiguredTemplateViewModel = null;
                    return false;
                }

                wordTemplatesLibraries.Add(configuredTemplates);
                _userSettings.ConfiguredTemplatesLibraries = wordTemplatesLibraries;
                puConfiguredTemplateViewModel = new PuConfiguredTemplateViewModel(configuredTemplates, null, _userSettings, _notificationManager);
                return true;
            }
        }

        /// <summary>
        /// Shows the progress while the page loads.
        /// </summary>
        protected override void StartProgressManager(PuLibraryItemResource puLibraryItemResourceTemplate)
        {
            ProgressManager.Show(Translations.LOADING_CONFIGURE_LIBRARIES);
        }
    }
}
