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
    /// The Word templates of the Power-user libraries.
    /// </summary>
    public class InsertPuWordTemplates : InsertWordTemplatesImpl
    {
        private readonly Dictionary<string, List<PuSharedWordTemplate>> _powerUserSharedWordTemplates = new Dictionary<string, List<PuSharedWordTemplate>>();

        /// <summary>
        /// Initializes a new instance of the <see cref="InsertPuWordTemplates"/> class.
        /// </summary>
        public InsertPuWordTemplates(IUserSettingsManagerPu userSettingsManagerPu, IDownloadFilesService downloadFilesService,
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
        /// Gets whether a Power-user library holds templates.
        /// </summary>
        internal bool HasWordTemplates => _powerUserSharedWordTemplates.Count > 0;

        /// <summary>
        /// Gets the text that asks for the credentials of the libraries.
        /// </summary>
        protected override string CredentialsTranslation => Translations.PLEASE_PROVIDE_CREDENTIALS_FOR_DOCUMENTS;

        /// <summary>
        /// Downloads the templates of the libraries and keeps them under the key.
        /// </summary>
        /// <returns>Whether every template is there.</returns>
        internal bool Initialize(string templateKey, List<PuSharedWordTemplate> puSharedWordTemplates, ref List<ISharedLibraryWithPreview> wordTemplatesPuLoadFailed)
        {
            var initialized = DownloadFiles(puSharedWordTemplates.Select(p => (ISharedLibraryWithPreview)p).ToList(), ref wordTemplatesPuLoadFailed);
            if (puSharedWordTemplates.Count > 0)
            {
                _powerUserSharedWordTemplates[templateKey] = puSharedWordTemplates;
            }

            return initialized;
        }

        /// <summary>
        /// Shows the progress of the opening of a template.
        /// </summary>
        protected override void StartProgressManager(PuLibraryItemResource puLibraryItemResourceTemplate)
        {
            ProgressManager.Show(string.Format(Translations.INSERTING_CALRENIX_TEMPLATE_COLON_X, puLibraryItemResourceTemplate.Description));
        }
    }
}
