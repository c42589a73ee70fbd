using System.Collections.Generic;
using System.IO;
using System.Linq;
using PowerUser.Model.Download;
using PowerUser.Model.FileTemplates;
using PowerUser.Model.Library;
using PowerUser.Model.Library.Templates;
using PowerUser.Model.UserSettings;
using PowerUser.ViewModels.Images;
using CalreNix.Model.Helpers;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuCommon.Model.Progress;
using PuCommon.Model.Scientific;
using PuCommon.Model.Sizes;
using PuCommon.ViewModels.Common;
using SelveRel.Word;
using ElroFen.Properties;

namespace CalreNix.ViewModels.Library.Templates
{
    /// <summary>
    /// The Word templates that the user added himself to his libraries ("my documents").
    /// </summary>
    public class InsertConfiguredTemplate : InsertWordTemplatesImpl
    {
        private readonly IApplicationUserSettingsManager _applicationUserSettings;

        /// <summary>
        /// Initializes a new instance of the <see cref="InsertConfiguredTemplate"/> class and makes the tiles of the templates.
        /// </summary>
        internal InsertConfiguredTemplate(IApplicationUserSettingsManager applicationUserSettings,
                                          IUserSettingsManagerPu userSettingsManagerPu,
                                          IDownloadFilesService downloadFilesService,
                                          IWordApplication wordApplication,
                                          INotificationManager notificationManager,
                                          IDocumentExportHelper documentExportHelper)
            : base(userSettingsManagerPu, downloadFilesService, wordApplication, notificationManager, documentExportHelper)
        {
            _applicationUserSettings = applicationUserSettings;
            Images = GetAllSharedTemplates().Select(template => GetPuImageViewModel(template, notificationManager)).ToList();
        }

        /// <summary>
        /// Gets or sets the tiles of the templates.
        /// </summary>
        public override List<PuImageBaseViewModel> Images { get; set; }

        /// <summary>
        /// Gets whether the user has added templates that are there.
        /// </summary>
        internal bool HasSharedTemplates => GetAllSharedTemplates().Count > 0;

        /// <summary>
        /// Makes the tile of a template, the size of its preview (or a default size while it has none).
        /// </summary>
        /// <param name="sharedTemplate">The template.</param>
        /// <param name="notificationManager">Tells the user when the preview can't be read.</param>
        internal static PuImageBaseViewModel GetPuImageViewModel(SharedTemplate sharedTemplate, INotificationManager notificationManager)
        {
            PuSize templateSize;
            if (File.Exists(sharedTemplate.PreviewLocalPath))
            {
                var image = Helper.LoadImageFromPath(sharedTemplate.PreviewLocalPath, notificationManager);
                templateSize = new PuSize(320, image.Height);
                templateSize.SetPreviewSize(image.Width, image.Height);
            }
            else
            {
                templateSize = new PuSize(320, 160);
                templateSize.SetPreviewSize(320, 160);
            }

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
        /// Shows the progress of the opening of a template.
        /// </summary>
        protected override void StartProgressManager(PuLibraryItemResource puLibraryItemResourceTemplate)
        {
            ProgressManager.Show(string.Format(Translations.INSERTING_CONFIGURED_WORD_TEMPLATE_COLON_X, puLibraryItemResourceTemplate.Description));
        }

        private List<SharedTemplate> GetAllSharedTemplates()
        {
            return _applicationUserSettings.ConfiguredTemplatesLibraries
                .OrderBy(t => t.Name)
                .Where(t => File.Exists(t.FilePath) && OfficeOpenXmlFilesHelper.IsWordFile(t.FilePath, out bool _))
                .Select(t => new SharedTemplate(t))
                .ToList();
        }
    }
}
