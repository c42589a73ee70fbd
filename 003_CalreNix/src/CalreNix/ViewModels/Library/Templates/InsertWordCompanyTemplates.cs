using System.Collections.Generic;
using System.Linq;
using PowerUser.Model.Download;
using PowerUser.Model.Library;
using PowerUser.Model.SharedLibraries;
using PowerUser.Model.UserSettings;
using PowerUser.ViewModels.Images;
using CalreNix.Model.Helpers;
using PuCommon.Model.Notifications;
using PuCommon.Model.Progress;
using SelveRel.Word;
using ElroFen.Properties;

namespace CalreNix.ViewModels.Library.Templates
{
    /// <summary>
    /// The Word templates of the company libraries.
    /// </summary>
    public class InsertWordCompanyTemplates : InsertWordTemplatesImpl
    {
        private readonly Dictionary<string, List<PuSharedWordTemplate>> _companySharedWordTemplates = new Dictionary<string, List<PuSharedWordTemplate>>();

        /// <summary>
        /// Initializes a new instance of the <see cref="InsertWordCompanyTemplates"/> class.
        /// </summary>
        public InsertWordCompanyTemplates(IUserSettingsManagerPu userSettingsManagerPu, IDownloadFilesService downloadFilesService,
                                          IWordApplication wordApplication, INotificationManager notificationManager,
                                          IDocumentExportHelper documentExportHelper)
            : base(userSettingsManagerPu, downloadFilesService, wordApplication, notificationManager, documentExportHelper)
        {
        }

        /// <summary>
        /// Gets or sets the tiles of the templates.
        /// </summary>
        public override List<PuImageBaseViewModel> Images { get; set; } = new List<PuImageBaseViewModel>();

        /// <summary>
        /// Gets the text that asks for the credentials of the libraries.
        /// </summary>
        protected override string CredentialsTranslation => Translations.PLEASE_PROVIDE_CREDENTIALS_FOR_COMPANY_DOCUMENTS;

        /// <summary>
        /// Downloads the templates of the libraries and keeps them under the key.
        /// </summary>
        /// <returns>Whether every template is there.</returns>
        internal bool Initialize(string templateKey, List<PuSharedWordTemplate> puSharedWordTemplates, ref List<ISharedLibraryWithPreview> wordTemplatesLoadFailed)
        {
            var result = DownloadFiles(puSharedWordTemplates.Select(p => (ISharedLibraryWithPreview)p).ToList(), ref wordTemplatesLoadFailed);
            _companySharedWordTemplates[templateKey] = puSharedWordTemplates;
            return result;
        }

        /// <summary>
        /// Shows the progress of the opening of a template.
        /// </summary>
        protected override void StartProgressManager(PuLibraryItemResource puLibraryItemResourceTemplate)
        {
            ProgressManager.Show(string.Format(Translations.INSERTING_COMPANY_WORD_TEMPLATE_COLON_X, puLibraryItemResourceTemplate.Description));
        }
    }
}
