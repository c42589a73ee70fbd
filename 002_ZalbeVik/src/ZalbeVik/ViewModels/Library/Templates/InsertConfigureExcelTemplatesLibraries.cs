/*
 * Lets the user pick an Excel file through a file dialog and registers it as a configured template
 * library in the Excel user settings, refusing a file path that is already registered. The image
 * list is not built here; the caller hands it in through Initialize. While a template is being
 * inserted, the progress window shows a fixed loading text rather than one naming the template.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PowerUser.Model.Download;
using PowerUser.Model.Library;
using PowerUser.Model.Library.Templates;
using PowerUser.Model.UserSettings;
using PowerUser.ViewModels.Images;
using ZalbeVik.Model.UserSettings;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuCommon.Model.Progress;
using ElroFen.Properties;
using System.Windows.Forms;

namespace ZalbeVik.ViewModels.Library.Templates
{
    public class InsertConfigureExcelTemplatesLibraries : InsertExcelTemplatesImpl
    {
        public override List<PuImageBaseViewModel> Images { get; set; } = new List<PuImageBaseViewModel>();
        /// <summary>
        /// Kept in a field of its own because both the duplicate-path warning and the new
        /// configured-template view model need it; the base class receives the same instance.
        /// </summary>
        private readonly INotificationManager _notificationManager;

        public InsertConfigureExcelTemplatesLibraries(IUserSettingsManagerPu userSettingsManagerPu,
                                IDownloadFilesService downloadFilesService,
                                INotificationManager notificationManager) : base(userSettingsManagerPu, downloadFilesService, notificationManager)
        {
            _notificationManager = notificationManager;
        }

        protected override void StartProgressManager(PuLibraryItemResource puLibraryItemResourceTemplate)
        {
            ProgressManager.Show(Translations.LOADING_CONFIGURE_LIBRARIES);
        }

        /// <summary>
        /// Stores the caller's list instance itself, so later changes the caller makes to that list
        /// also appear in Images here.
        /// </summary>
        public void Initialize(List<PuImageBaseViewModel> images)
        {
            Images = images;
        }

        /// <summary>
        /// Returns false with a null view model when the dialog is cancelled or when the chosen
        /// path equals an existing library's FilePath. The comparison is plain string equality, so
        /// the same file written with different casing or path form counts as new. Otherwise it
        /// appends the library, writes the list back to the settings and returns a view model
        /// wrapping the new entry.
        /// </summary>
        internal bool TryAddConfiguredTemplate(IUserSettingsManagerExcel userSettings, out PuConfiguredTemplateViewModel puConfiguredTemplateViewModel)
        {
            using (var openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = PuConstants.ANY_SUPPORTED_EXCEL_FILE_FILTER;
                if (openFileDialog.ShowDialog() != DialogResult.OK)
                {
                    puConfiguredTemplateViewModel = null;
                    return false;
                }

                var excelTemplatesLibraries = userSettings.ConfiguredTemplatesLibraries;
                var configuredTemplates = new CategorizedTemplates(openFileDialog.FileName, DateTime.Now);
                if (excelTemplatesLibraries.Any(s => s.FilePath == configuredTemplates.FilePath))
                {
                    _notificationManager.AddNotification(new Notification(
                        Translations.NOTIFICATION_TEXT_A_LIBRARY_HAS_ALREADY_BEEN_DEFINED_FOR_THIS_FILE,
                        Translations.NOTIFICATION_TITLE_A_LIBRARY_HAS_ALREADY_BEEN_DEFINED_FOR_THIS_FILE,
                        NotificationType.Warning));
                    puConfiguredTemplateViewModel = null;
                    return false;
                }
                excelTemplatesLibraries.Add(configuredTemplates);
                // The list was already changed in place, but assigning it back makes any setter
                // logic of the settings property run on the updated list.
                userSettings.ConfiguredTemplatesLibraries = excelTemplatesLibraries;
                puConfiguredTemplateViewModel = new PuConfiguredTemplateViewModel(configuredTemplates, null, userSettings, _notificationManager);
                return true;
            }
        }
    }
}
