/*
 * Drives a dialog that transposes a worksheet range, turning its rows into columns at a
 * destination range. Initialize binds the view and seeds PuRange from the current selection. Each
 * change to PuRange proposes a destination sized to the transposed shape. The user can pick either
 * range again through commands that hide the dialog while they select on the sheet. OkCommand runs
 * Transpose, which applies one of four modes chosen by flag precedence, then selects the result,
 * posts a notification and records usage. Initialize must run before the selection commands, since
 * those commands hide and reshow the stored view.
 */
using PowerUser.Model.FeatureUsages;
using PowerUser.Model.Excel;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.COM.Extensions;
using ZalbeVik.Model.Formulas;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Views.Move;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.ViewModels.Common;
using PuCommon.Views.Resources;
using ElroFen.Properties;
using System;
using System.Windows.Input;
using System.Windows.Media;

namespace ZalbeVik.ViewModels.Move
{
    internal class TransposeViewModel : MainViewModel, IOkCancelCommand
    {
        private readonly INotificationManager _notificationManager;
        private readonly IWorksheetHelper _worksheetHelper;
        /// <summary>
        /// Null until Initialize stores it.
        /// </summary>
        private TransposeView _transposeView;

        public ImageSource RangeImage { get; } = ResourcesManagerWpf.GetImageSource("format_date_32x32.png");

        public TransposeViewModel(INotificationManager notificationManager, IWorksheetHelper worksheetHelper)
        {
            _notificationManager = notificationManager;
            _worksheetHelper = worksheetHelper;
        }

        #region Properties

        /// <summary>
        /// Defaults to true, so a fresh dialog pastes values unless another mode is chosen;
        /// Transpose tests this flag before every other mode.
        /// </summary>
        private bool pasteAsValues = true;

        public bool PasteAsValues
        {
            get { return pasteAsValues;}
            set
            {
                SetProperty(ref pasteAsValues, value, "PasteAsValues");
                // Each mode setter re-raises CanHaveFormatOptions, so controls bound to it update
                // whenever a mode changes.
                RaisePropertyChangedMvvmLight(nameof(CanHaveFormatOptions));
            }
        }

        private bool keepSourceFormulas;
        public bool KeepSourceFormulas
        {
            get { return keepSourceFormulas;}
            set 
            { 
                SetProperty(ref keepSourceFormulas, value, "KeepSourceFormulas"); 
                RaisePropertyChangedMvvmLight(nameof(CanHaveFormatOptions));
            }
        }

        private bool linkToSourceRange;
        public bool LinkToSourceRange
        {
            get { return linkToSourceRange;}
            set
            {
                SetProperty(ref linkToSourceRange, value, "LinkToSourceRange");
                RaisePropertyChangedMvvmLight(nameof(CanHaveFormatOptions));
            }
        }

        private bool linkToSourceRangeDynamicArray;
        public bool LinkToSourceRangeDynamicArray
        {
            get { return linkToSourceRangeDynamicArray; }
            set
            {
                SetProperty(ref linkToSourceRangeDynamicArray, value, "LinkToSourceRangeDynamicArray");
                // Any assignment, true or false, also forces UseDestinationFormat back to true.
                UseDestinationFormat = true;
                RaisePropertyChangedMvvmLight(nameof(CanHaveFormatOptions));
            }
        }

        /// <summary>
        /// True for the values, formulas and linked modes; the dynamic-array branch of Transpose is
        /// the only one with no KeepSourceFormatting step.
        /// </summary>
        public bool CanHaveFormatOptions
        {
            get { return PasteAsValues || KeepSourceFormulas || LinkToSourceRange; }
        }

        private bool useDestinationFormat = true;

        public bool UseDestinationFormat
        {
            get { return useDestinationFormat; }
            set { SetProperty(ref useDestinationFormat, value, "UseDestinationFormat"); }
        }

        private bool keepSourceFormatting;

        /// <summary>
        /// Read by the first three branches of Transpose; when set, each of them adds a transposed
        /// xlPasteFormats paste.
        /// </summary>
        public bool KeepSourceFormatting
        {
            get { return keepSourceFormatting; }
            set { SetProperty(ref keepSourceFormatting, value, "KeepSourceFormatting"); }
        }

        private PuRange puRange;

        public PuRange PuRange
        {
            get { return puRange; }
            set
            {
                // Setting the source at once recomputes the proposed destination and re-raises
                // CanExecute; the value must not be null, because UpdateRangeDestination reads its
                // coordinates.
                SetProperty(ref puRange, value, "PuRange");
                UpdateRangeDestination();
                RaisePropertyChangedMvvmLight(nameof(CanExecute));
            }
        }

        private void UpdateRangeDestination()
        {
            // Builds a block anchored at the source's start cell, taking column before row as
            // every address call here does; the column extent comes from Rows and the row extent
            // from Columns. Example: a source at B2 with 2 rows and 3 columns gives end column
            // 2+2-1=3 and end row 2+3-1=4, so B2:C4.
            var rangeToCheck = PuRange.Create(ExcelCellAddressHelpers.GetRangeAddress(PuRange.StartColumn, PuRange.StartRow, PuRange.StartColumn + PuRange.Rows - 1, PuRange.StartRow + PuRange.Columns - 1));
            // The transposed block and the source start cell go to GetEmptyRange, and whatever
            // address it returns becomes the proposed destination, which the user may still
            // replace.
            var emptyRange = _worksheetHelper.GetEmptyRange(rangeToCheck, PuRange.StartRow, PuRange.StartColumn);
            this.PuRangeDestination = PuRange.Create(emptyRange);
        }

        private PuRange puRangeDestination;

        public PuRange PuRangeDestination
        {
            get { return puRangeDestination; }
            set { SetProperty(ref puRangeDestination, value, "PuRangeDestination"); }
        }

        #region SelectRange

        private ICommand selectRangeCommand;

        public ICommand SelectRangeCommand
        {
            get
            {
                // Created lazily on first get and then cached, so bindings always receive the same
                // command instance.
                return selectRangeCommand
                       ?? (selectRangeCommand = RelayCommandFactory.CreateRelayCommand(() =>
                       {
                           try
                           {
                               // The dialog is hidden so the user can pick cells on the sheet; the
                               // finally block reopens it modally on every path, including cancel
                               // and errors.
                               _transposeView.Hide();

                               var range = _worksheetHelper.SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_TRANSPOSE,
                                   Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_TRANSPOSE);

                               // A null result means nothing was chosen, so the source and
                               // destination keep their current values.
                               if (range == null)
                               {
                                   return;
                               }

                               // Assigning through the property rather than the field recomputes
                               // the proposed destination and re-raises CanExecute.
                               this.PuRange = range;

                               puRange.Select();

                           }
                           catch (Exception ex)
                           {
                               LogHelper.Error(ex);
                           }
                           finally
                           {
                               _transposeView.ShowDialog();
                           }
                       }));
            }
        }

        #endregion
        #region Select Destination Range

        private ICommand selectDestinationRangeCommand;

        /// <summary>
        /// Select the destination range command
        /// </summary>
        public ICommand SelectDestinationRangeCommand
        {
            get
            {
                return selectDestinationRangeCommand
                       ?? (selectDestinationRangeCommand = RelayCommandFactory.CreateRelayCommand(() =>
                       {
                           try
                           {
                               _transposeView.Hide();

                               var range = _worksheetHelper.SelectRange(Translations.SELECT_RANGE_TEXT_SELECT_THE_DESTINATION_RANGE,
                                   Translations.SELECT_RANGE_TITLE_SELECT_THE_DESTINATION_RANGE);

                               if (range == null)
                               {
                                   return;
                               }

                               // The user's pick replaces the proposed destination as it is.
                               this.PuRangeDestination = range;
                           }
                           catch (Exception ex)
                           {
                               LogHelper.Error(ex);
                           }
                           finally
                           {
                               _transposeView.ShowDialog();
                           }
                       }));
            }
        }

        #endregion
        #region Ok Command

        private ICommand okCommand;

        public ICommand OkCommand
        {
            get
            {
                return okCommand
                       ?? (okCommand = RelayCommandFactory.CreateRelayCommand(() =>
                       {
                           try
                           {
                               // If Transpose throws, the error is logged and the dialog still
                               // closes through Close in finally, but no success notification is
                               // posted.
                               Transpose(PuRange);
                           }
                           catch (Exception ex)
                           {
                               LogHelper.Error(ex);
                           }
                           finally
                           {
                               this.Close?.Invoke();
                           }
                       }));
            }
        }

        #endregion

        public bool CanExecute
        {
            // Both ranges must be set; PuRange's setter re-raises this property.
            get { return PuRange != null && PuRangeDestination != null;}
        } 

        #endregion

        public void Initialize(TransposeView transposeView)
        {
            this._transposeView = transposeView;

            // With no selection, the source and destination both stay null and CanExecute stays
            // false.
            var range = _worksheetHelper.GetSelectedRange();

            if (range != null)
            {
                this.PuRange = range;
            }
        }

        private void Transpose(PuRange puRange)
        {
            // Screen updating stays frozen until the using block disposes the freezer, which also
            // happens when an exception leaves the block.
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                // All writes go to the destination's worksheet, which may differ from the source's
                // worksheet.
                var worksheet = this.PuRangeDestination.Worksheet;

                // Modes are checked in a fixed order, and only the first set flag runs: values,
                // then formulas, then linked cells, then dynamic array. If no flag is set, nothing
                // is written, but the selection, notification and usage steps still run.
                if (PasteAsValues)
                {
                    // Copy puts the source on the clipboard. PasteSpecial with Transpose: true
                    // then pastes at the destination's top-left cell only, and Excel lays out the
                    // flipped block from that anchor.
                    puRange.Range.Copy(Type.Missing);
                    var destinationRange = ExcelCellAddressHelpers.GetRangeAddress(this.PuRangeDestination.StartColumn, this.PuRangeDestination.StartRow, this.PuRangeDestination.StartColumn, this.PuRangeDestination.StartRow);
                    worksheet.Range[destinationRange].Select();
                    worksheet.Range[destinationRange].PasteSpecial(Microsoft.Office.Interop.Excel.XlPasteType.xlPasteValuesAndNumberFormats,
                        Microsoft.Office.Interop.Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, Transpose: true);

                    // A second paste from the same clipboard contents adds formats, again
                    // transposed, over the values already in place.
                    if (KeepSourceFormatting)
                    {
                        worksheet.Range[destinationRange].PasteSpecial(Microsoft.Office.Interop.Excel.XlPasteType.xlPasteFormats,
                            Microsoft.Office.Interop.Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, Transpose: true); 
                    }
                }
                else if (KeepSourceFormulas)
                {
                    // Follows the same flow as the values branch, but pastes formulas and number
                    // formats.
                    puRange.Range.Copy(Type.Missing);
                    var destinationRange = ExcelCellAddressHelpers.GetRangeAddress(this.PuRangeDestination.StartColumn, this.PuRangeDestination.StartRow, this.PuRangeDestination.StartColumn,
                        this.PuRangeDestination.StartRow);
                    worksheet.Range[destinationRange].Select();
                    worksheet.Range[destinationRange].PasteSpecial(Microsoft.Office.Interop.Excel.XlPasteType.xlPasteFormulasAndNumberFormats,
                        Microsoft.Office.Interop.Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, Transpose: true);

                    if (KeepSourceFormatting)
                    {
                        worksheet.Range[destinationRange].PasteSpecial(Microsoft.Office.Interop.Excel.XlPasteType.xlPasteFormats,
                            Microsoft.Office.Interop.Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, Transpose: true);
                    }
                }
                else if (LinkToSourceRange)
                {
                    // Stages a copy of the source on the destination worksheet, in a block that
                    // GetEmptyRange locates from the temporary row and column indexes.
                    var emptyRange = this._worksheetHelper.GetEmptyRange(PuRange, ConstantsExcel.TEMPORARY_ROW_INDEX, ConstantsExcel.TEMPORARY_COLUMN_INDEX);

                    this._worksheetHelper.CopyRange(puRange.Range, worksheet.Range[emptyRange]);

                    // sourceI and sourceJ always equal i and j. Each staging cell at row i, column
                    // j is passed to DoSwapRanges with destination cell row j, column i, using
                    // 1-based Range[row, column] indexing. For example, row 2, column 3 pairs with
                    // row 3, column 2.
                    for (int i = 1, sourceI = 1; i < puRange.Rows + 1; i++, sourceI++)
                    {
                        for (int j = 1, sourceJ = 1; j < puRange.Columns + 1; j++, sourceJ++)
                        {
                             this._worksheetHelper.DoSwapRanges((Microsoft.Office.Interop.Excel.Range)worksheet.Range[emptyRange][sourceI, sourceJ], (Microsoft.Office.Interop.Excel.Range)this.PuRangeDestination.Range[j, i]);
                        }
                    }
                    
                    // Formats come from a separate transposed clipboard paste of the original
                    // source, anchored at the destination's top-left cell.
                    if (KeepSourceFormatting)
                    {
                        puRange.Range.Copy(Type.Missing);
                        var destinationRange = ExcelCellAddressHelpers.GetRangeAddress(this.PuRangeDestination.StartColumn, this.PuRangeDestination.StartRow, this.PuRangeDestination.StartColumn,
                            this.PuRangeDestination.StartRow);
                        worksheet.Range[destinationRange].Select();
                        worksheet.Range[destinationRange].PasteSpecial(Microsoft.Office.Interop.Excel.XlPasteType.xlPasteFormats,
                            Microsoft.Office.Interop.Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, Transpose: true);
                    }
                }
                else if (LinkToSourceRangeDynamicArray)
                {
                    var destinationRange = ExcelCellAddressHelpers.GetRangeAddress(this.PuRangeDestination.StartColumn, this.PuRangeDestination.StartRow, this.PuRangeDestination.StartColumn,
                        this.PuRangeDestination.StartRow);
                    // Only the destination's top-left cell receives a formula, built by
                    // FormulaHelper.Transpose around the source address; this branch does not use
                    // the clipboard.
                    worksheet.Range[destinationRange].SetFormula(FormulaHelper.Transpose(FormulaParamAddress.Create(puRange.Address)));
                }

                // Selects the full destination address, whichever branch ran.
                worksheet.Range[PuRangeDestination.FullAddress].Select();

                _notificationManager.AddNotification(
                        new Notification(Translations.NOTIFICATION_TEXT_RANGE_SUCCESSFULLY_TRANSPOSED,
                            Translations.NOTIFICATION_TITLE_RANGE_SUCCESSFULLY_TRANSPOSED, NotificationType.Information));

                // Usage is recorded only when Transpose reaches its end without an exception.
                FeatureUsageHelper.Update("EXCEL.TRANSPOSE_RANGE.TRANSPOSE");
            }
        }

    }
}
