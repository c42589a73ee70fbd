/*
 * Turns the Excel template libraries configured in the application settings into gallery images.
 * The constructor reads the configured libraries once and keeps those whose file exists and has an
 * Excel extension. Each one is wrapped in a SharedTemplate and given an image view model, sized
 * from its preview file or from fallback dimensions. HasSharedTemplates scans the settings and the
 * disk again on every read, so it can differ from the images built at construction. During
 * insertion the progress text names the template.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PowerUser.Model.Download;
using PowerUser.Model.Library;
using PowerUser.Model.Library.Templates;
using PowerUser.Model.UserSettings;
using PowerUser.ViewModels.Images;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuCommon.Model.Progress;
using PuCommon.Model.Scientific;
using PuCommon.Model.Sizes;
using PuCommon.ViewModels.Common;
using ElroFen.Properties;

namespace ZalbeVik.ViewModels.Library.Templates
{
    public class InsertConfiguredTemplates : InsertExcelTemplatesImpl
    {
        private readonly IApplicationUserSettingsManager _applicationUserSettings;
        public override List<PuImageBaseViewModel> Images { get; set; }
        protected List<SharedTemplate> SharedTemplates { get; private set; }

        /// <summary>
        /// Each access calls GetAllSharedTemplates, which checks the file system for every
        /// configured library.
        /// </summary>
        internal bool HasSharedTemplates => GetAllSharedTemplates().Count > 0;

        internal InsertConfiguredTemplates(IApplicationUserSettingsManager applicationUserSettings,
                                           IUserSettingsManagerPu userSettingsManagerPu,
                                           IDownloadFilesService downloadFilesService,
                                           INotificationManager notificationManager) : base(userSettingsManagerPu, downloadFilesService, notificationManager)
        {
            _applicationUserSettings = applicationUserSettings;
            Initialize(notificationManager);
        }

        /// <summary>
        /// Runs at most once: a non-null SharedTemplates means the images were already built, and
        /// the method returns false without rebuilding them.
        /// </summary>
        private bool Initialize(INotificationManager notificationManager)
        {
            if (SharedTemplates != null)
            {
                return false;
            }

            Images = new List<PuImageBaseViewModel>();
            SharedTemplates = new List<SharedTemplate>();
            SharedTemplates = GetAllSharedTemplates();
            foreach (var template in SharedTemplates)
            {
                var viewModel = GetPuImageViewModel(template, notificationManager);
                Images.Add(viewModel);
            }
            return true;
        }

        /// <summary>
        /// The width is fixed at 320. The height is the preview's pixel height when the preview
        /// file exists, and the preview size is set to the image's real dimensions. For example, a
        /// 640×400 preview gives PuSize(320, 400) with preview size 640×400. Without a preview,
        /// both sizes are 320×160. Width and height are rounded when passed to the view model.
        /// </summary>
        internal static PuImageBaseViewModel GetPuImageViewModel(SharedTemplate sharedTemplate, INotificationManager notificationManager)
        {
            PuSize templateSize;
            if (File.Exists(sharedTemplate.PreviewLocalPath))
            {
                var image = Helper.LoadImageFromPath(sharedTemplate.PreviewLocalPath, notificationManager);
                templateSize = new PuSize(320, image.Height);
                templateSize.SetPreviewSize(image.Width, image.Height);
            }
            else //default vales if preview does not exist yet
            {
                templateSize = new PuSize(320, 160);
                templateSize.SetPreviewSize(320, 160);
            }
            // Only the local path, preview path, name and extension come from the template; the
            // identifiers are empty and the three category lists are empty.
            return new PuImageViewModel(
                new PuLibraryItemResource(string.Empty,
                                      "",
                                      "",
                                      sharedTemplate.LocalPath,
                                      sharedTemplate.PreviewLocalPath,
                                      sharedTemplate.Name,
                                      null,
                                      new List<PuCategoryViewModel>(),
                                      new List<PuCategoryViewModel>(),
                                      new List<PuCategoryViewModel>(),
                                      null,
                                      null,
                                      sharedTemplate.Extension),
                templateSize.Width.Round(),
                templateSize.Height.Round());
        }
        /// <summary>
        /// Libraries are visited in Name order, so the images appear sorted by name. A library
        /// whose file is missing or lacks an Excel extension is skipped without any notice, and
        /// empty settings give an empty list.
        /// </summary>
        public List<SharedTemplate> GetAllSharedTemplates()
        {
            var result = new List<SharedTemplate>();
            foreach (var configuredTemplateLibrary in _applicationUserSettings.ConfiguredTemplatesLibraries.OrderBy(t => t.Name))
            {
                if (File.Exists(configuredTemplateLibrary.FilePath) &&
                    configuredTemplateLibrary.FilePath.HasExcelExtension())
                {
                    var sharedTemplate = new SharedTemplate(configuredTemplateLibrary);
                    result.Add(sharedTemplate);
                }
            }

            return result;
        }

        /// <summary>
        /// The message is formatted with the resource's Description, so the progress window names
        /// the template being inserted.
        /// </summary>
        protected override void StartProgressManager(PuLibraryItemResource puLibraryItemResourceTemplate)
        {
            ProgressManager.Show(string.Format(Translations.INSERTING_CONFIGURED_EXCEL_TEMPLATE_COLON_X, puLibraryItemResourceTemplate.Description));
        }
    }
}
