/*
 * Lets the user rename the active Excel workbook while keeping its file extension. Initialize
 * splits the active workbook's name into an editable base name and a stored extension, and
 * EditCommand joins them again before renaming. Initialize therefore has to run before the command
 * fires; otherwise the extension is empty and the bare name is used. The dialog closes when the
 * name is unchanged or the rename succeeds, and stays open when the rename fails.
 */
using ZalbeVik.Model.Helpers;
using PowerUser.Model.Excel;
using PowerUser.Model.FeatureUsages;
using PuCommon.Model.Notifications;
using PuCommon.ViewModels.Common;
using System.IO;
using System.Windows.Input;

namespace ZalbeVik.ViewModels.Files
{
    internal class WorkbookRenamerViewModel : MainViewModel
    {
        #region Fields

        private string _extension = string.Empty;
        private readonly INotificationManager _notificationManager;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Built once on first access and cached in _editCommand. A blank or whitespace name does
        /// nothing and leaves the dialog open.
        /// </summary>
        public ICommand EditCommand => _editCommand ?? (_editCommand = RelayCommandFactory.CreateRelayCommand(() =>
        {
            if (string.IsNullOrWhiteSpace(WorkbookName)) return;

            var workbookOld = new PuWorkbook
            {
                Name = ConstantsExcel.Instance.Application.ActiveWorkbook.Name
            };
            // For example, "Report.xlsm" with the name left as "Report" rebuilds to "Report.xlsm",
            // matches, and closes without renaming.
            if (FullWorkbookName == workbookOld.Name)
            {
                Close?.Invoke();
                return;
            }

            // When the rename fails, the command returns early, so the usage counter is not bumped
            // and the dialog stays open.
            if (!PuWorkbookManager.TryRenameExcelFile(ConstantsExcel.Instance.Application, workbookOld, FullWorkbookName,
                _notificationManager))
                return;

            FeatureUsageHelper.Update("EXCEL.SAVE_AND_SEND.RENAME_WORKBOOK", 1);
            Close?.Invoke();
        }));

        public string WorkbookName
        {
            get => _workbookName;
            set => SetProperty(ref _workbookName, value);
        }

        private string FullWorkbookName => WorkbookName + _extension;

        #endregion Properties

        public WorkbookRenamerViewModel(INotificationManager notificationManager)
        {
            this._notificationManager = notificationManager;
        }

        internal void Initialize()
        {
            WorkbookName = Path.GetFileNameWithoutExtension(ConstantsExcel.Instance.Application.ActiveWorkbook.Name);
            _extension = Path.GetExtension(ConstantsExcel.Instance.Application.ActiveWorkbook.Name);
            if (string.IsNullOrEmpty(_extension))
            {
                // A workbook name with no extension gets ".xlsx", so "Book1" becomes "Book1.xlsx"
                // in FullWorkbookName.
                _extension = ".xlsx";
            }
        }

        #region Fields
        private string _workbookName;
        private ICommand _editCommand;
        #endregion
    }
}
