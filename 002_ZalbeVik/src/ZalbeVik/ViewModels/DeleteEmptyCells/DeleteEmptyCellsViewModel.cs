/*
 * Deletes the blank cells of a user-chosen Excel range, shifting the remaining cells up or left.
 * Initialize prompts for the range and records whether it has merged cells.
 * UpdateDeleteDirectionCommand stores the direction. OkCommand closes the window and runs the
 * deletion under the progress manager. Initialize must run before OK, because the deletion works
 * on Range.
 */
using System;
using System.ComponentModel;
using Microsoft.Office.Interop.Excel;
using PowerUser.Model.FeatureUsages;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.DeleteEmptyCells;
using PuCommon.Model.Notifications;
using PuCommon.Model.Progress;
using PuCommon.ViewModels.Common;
using ElroFen.Properties;

namespace ZalbeVik.ViewModels.DeleteEmptyCells
{
    /// <summary>
    /// Business logic in this ViewModel is takin' place on the user action.
    /// </summary>
    internal class DeleteEmptyCellsViewModel : MainViewModel, IOkCancelCommand, IOkCommand, ICancelCommand
    {
        #region Variables
        public bool CanExecute { get; } = true;

        private readonly INotificationManager _notificationManager;
        private readonly IWorksheetHelper _worksheetHelper;
        #endregion
        #region Constructor
        public DeleteEmptyCellsViewModel(INotificationManager notificationManager, IWorksheetHelper worksheetHelper)
        {
            _notificationManager = notificationManager;
            _worksheetHelper = worksheetHelper;
        }
        #endregion

        internal void Initialize()
        {
            // Any exception from the prompt is swallowed, and a null selection is skipped. In both
            // cases Range and HasMergedCells keep their earlier values, which are null and false
            // on a fresh instance.
            try
            {
                var userRange = _worksheetHelper.SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_COLUMN_OR_RANGE_OF_COLUMNS_EG_A_COLON_A,
                    Translations.SELECT_RANGE_TITLE_SELECT_COLUMN_OR_RANGE_OF_COLUMNS_EG_A_COLON_A, true);

                if (userRange != null)
                {
                    HasMergedCells = userRange.HasMergedCells();
                    Range = userRange.Range;
                }
            }
            catch (Exception)
            {
            }
        }

        #region Properties
        public Range Range { get; set; }
        public bool HasMergedCells { get; set; }
        #endregion
        #region Public Methods
        /// <summary>
        /// Holds the enum's default value until the command is executed. A value other than Top or
        /// Left makes DeleteEmptyCells throw and show the error notification.
        /// </summary>
        private DeleteDirection _direction;
        private System.Windows.Input.ICommand _updateDeleteDirectionCommand;
        public System.Windows.Input.ICommand UpdateDeleteDirectionCommand => _updateDeleteDirectionCommand ?? (_updateDeleteDirectionCommand =
            RelayCommandFactory.CreateRelayCommand<DeleteDirection>(direction => { _direction = direction; }));
        #endregion

        #region OK Commands
        private System.Windows.Input.ICommand _okCommand;
        public System.Windows.Input.ICommand OkCommand => _okCommand ?? (_okCommand = RelayCommandFactory.CreateRelayCommand(() =>
        {
            // The window is closed before the deletion starts, so the work runs after the dialog
            // is gone.
            Close?.Invoke();
            ProgressManager.Start(Translations.DELETE_EMPTY_CELLS_PROPER_CASE, DeleteEmptyCells);
        }));
        #endregion
        #region Private methods

        /* Private methods
         * ----------------
         */
        private void DeleteEmptyCells()
        {
            try
            {
                // Example for Top: in A1:A4 with only A2 blank, A3 and A4 move up to A2 and A3.
                // Left instead moves cells from the right into the blank.
                switch (_direction)
                {
                    case DeleteDirection.Top:
                        Range.SpecialCells(XlCellType.xlCellTypeBlanks).Delete(XlDeleteShiftDirection.xlShiftUp);
                        break;
                    case DeleteDirection.Left:
                        Range.SpecialCells(XlCellType.xlCellTypeBlanks).Delete(XlDeleteShiftDirection.xlShiftToLeft);
                        break;
                    default:
                        throw new InvalidEnumArgumentException();
                }
                FeatureUsageHelper.Update("EXCEL.DELETE_EMPTY_CELLS.DELETE", 1);
            }
            catch (Exception)
            {
                _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_SELECTED_RANGE_DOES_NOT_CONTAIN_BLANKS_CELLS_THAT_CAN_BE_SHIFTED_PLEASE_CHECK_YOUR_SELECTION_AND_TRY_AGAINNOTE_COLON_CELLS_CAN_SOMETIMES_APPEAR_BLANK_WITHOUT_BEING_SEEN_BY_EXCEL_AS_ACTUAL_BLANKS,
                    Translations.NOTIFICATION_TITLE_THE_SELECTED_RANGE_DOES_NOT_CONTAIN_BLANKS_CELLS_THAT_CAN_BE_SHIFTED_PLEASE_CHECK_YOUR_SELECTION_AND_TRY_AGAINNOTE_COLON_CELLS_CAN_SOMETIMES_APPEAR_BLANK_WITHOUT_BEING_SEEN_BY_EXCEL_AS_ACTUAL_BLANKS,
                    NotificationType.Error), true);
            }

        }
        #endregion
    }
}
