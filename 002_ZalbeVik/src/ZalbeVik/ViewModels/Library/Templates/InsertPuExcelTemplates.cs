/*
 * Downloads shared Excel templates through the base template inserter and remembers each non-empty
 * template list under a caller-supplied key. Initialize passes the lists to the base download,
 * which adds failed items to the caller's list through a ref parameter, and then records the list
 * so HasExcelTemplates can report whether any keyed list exists. The other overrides supply the
 * text used for the credentials prompt and for the progress display while a template is inserted.
 */
using PuCommon.Model.Notifications;
using PuCommon.Model.Progress;
using PowerUser.Model.Download;
using PowerUser.Model.Library;
using PowerUser.Model.SharedLibraries;
using PowerUser.Model.UserSettings;
using PowerUser.ViewModels.Images;
using System.Collections.Generic;
using System.Linq;

namespace ZalbeVik.ViewModels.Library.Templates
{
    public class InsertPuExcelTemplates : InsertExcelTemplatesImpl
    {
        #region fields
        /// <summary>
        /// Maps a template key to the last non-empty list given for it in Initialize.
        /// </summary>
        private readonly Dictionary<string, List<PuSharedExcelTemplate>> _zaltaVanPuSharedExcelTemplates = new Dictionary<string, List<PuSharedExcelTemplate>>();
        #endregion fields

        #region Properties
        #region Templates
        /// <summary>
        /// Each instance starts with its own empty image list.
        /// </summary>
        public override List<PuImageBaseViewModel> Images { get; set; } = new List<PuImageBaseViewModel>();
        #endregion Templates
        #endregion Properties

        #region Constructors

        public InsertPuExcelTemplates(IUserSettingsManagerPu userSettingsManagerPu, IDownloadFilesService downloadFilesService, INotificationManager notificationManager) : base(userSettingsManagerPu, downloadFilesService, notificationManager)
        {
        }
        #endregion Constructors

        #region Methods
        #region  Public Methods
        internal bool HasExcelTemplates => _zaltaVanPuSharedExcelTemplates.Count > 0;
        #endregion Public Methods

        #region  Private Methods
        #region TemplateImageRelay Click

        protected override string CredentialsTranslation => ElroFen.Properties.Translations.PLEASE_PROVIDE_CREDENTIALS_FOR_WORKBOOKS;

        internal bool Initialize(string templateKey, List<PuSharedExcelTemplate> puSharedExcelTemplates, ref List<ISharedLibraryWithPreview> excelTemplatesPuLoadFailed)
        {
            // The template list is cast item by item into a new list of ISharedLibraryWithPreview
            // for the base download. Items that fail are added to the caller's list through the
            // ref argument.
            var initialized = base.DownloadFiles(puSharedExcelTemplates.Select(p => (ISharedLibraryWithPreview) p).ToList(),
                ref excelTemplatesPuLoadFailed);
            // An empty list is still passed to the download, but it is not stored, so it never
            // makes HasExcelTemplates true. Giving the same key again replaces the earlier list.
            if (puSharedExcelTemplates.Count > 0)
            {
                _zaltaVanPuSharedExcelTemplates[templateKey] = puSharedExcelTemplates;
            }
            // The result comes from the download alone, whether or not the list was stored.
            return initialized;
        }
        protected override void StartProgressManager(PuLibraryItemResource puLibraryItemResourceTemplate)
        {
            // The selected template's description is put into the translated progress message.
            ProgressManager.Show(string.Format(ElroFen.Properties.Translations.INSERTING_ZALBEVIK_TEMPLATE_COLON_X, puLibraryItemResourceTemplate.Description));

        }
        #endregion TemplateImageRelay Click

        #endregion  Private Methods
        #endregion Methods
    }
}
