/*
 * Holds company-shared Excel templates grouped by a caller-chosen key and downloads their files
 * through the base class. Each call to Initialize downloads first and then stores the list under
 * its key, replacing any earlier list for that key. The credentials prompt and the progress text
 * are the ones written for company workbooks.
 */
using System.Collections.Generic;
using System.Linq;
using PowerUser.Model.Download;
using PowerUser.Model.Library;
using PowerUser.Model.SharedLibraries;
using PowerUser.Model.UserSettings;
using PowerUser.ViewModels.Images;
using PuCommon.Model.Notifications;
using PuCommon.Model.Progress;
using ElroFen.Properties;

namespace ZalbeVik.ViewModels.Library.Templates
{
    public class InsertExcelCompanyTemplates : InsertExcelTemplatesImpl
    {
        private readonly Dictionary<string, List<PuSharedExcelTemplate>> _companySharedExcelTemplates = new Dictionary<string, List<PuSharedExcelTemplate>>();
        public override List<PuImageBaseViewModel> Images { get; set; } = new List<PuImageBaseViewModel>();

        public InsertExcelCompanyTemplates(IUserSettingsManagerPu userSettingsManagerPu,
                                           IDownloadFilesService downloadFilesService,
                                           INotificationManager notificationManager) : base(userSettingsManagerPu, downloadFilesService, notificationManager)
        {
        }

        protected override string CredentialsTranslation => Translations.PLEASE_PROVIDE_CREDENTIALS_FOR_COMPANY_WORKBOOKS;

        /// <summary>
        /// Returns the base download result. The caller's failure list is passed through by
        /// reference to DownloadFiles. The templates are stored under the key even when the
        /// download reports failure.
        /// </summary>
        internal bool Initialize(string templateKey, List<PuSharedExcelTemplate> puSharedExcelTemplates, ref List<ISharedLibraryWithPreview> excelTemplatesLoadFailed)
        {
            var result = DownloadFiles(puSharedExcelTemplates.Select(p => (ISharedLibraryWithPreview)p).ToList(), ref excelTemplatesLoadFailed);
            _companySharedExcelTemplates[templateKey] = puSharedExcelTemplates;
            return result;
        }

        protected override void StartProgressManager(PuLibraryItemResource puLibraryItemResourceTemplate)
        {
            ProgressManager.Show(string.Format(Translations.INSERTING_COMPANY_EXCEL_TEMPLATE_COLON_X, puLibraryItemResourceTemplate.Description));
        }
    }
}
