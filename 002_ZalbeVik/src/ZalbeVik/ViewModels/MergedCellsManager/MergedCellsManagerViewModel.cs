/*
 * Lists the merged areas on the active sheet of the active workbook. The user can unmerge them one
 * at a time or all at once, optionally writing the area's content back across the whole former
 * area, or drop an entry without changing the sheet. Initialize must run first; it fills
 * MergedRanges by scanning every cell of the used range. Each unmerge and each ignore removes the
 * entry from the list, and the view's Close event fires once the list is empty. The bulk commands
 * close the view first and then run their work under a progress manager.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using PowerUser.Model.FeatureUsages;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Progress;
using PuCommon.ViewModels.Common;
using Microsoft.Office.Interop.Excel;
using ElroFen.Properties;

namespace ZalbeVik.ViewModels.MergedCellsManager
{
    internal class MergedCellsManagerViewModel : MainViewModel
    {
        private System.Windows.Input.ICommand unMergeAllCommand;
        private System.Windows.Input.ICommand unMergeCommand;
        private System.Windows.Input.ICommand unMergeAndFillDownAllCommand;
        private System.Windows.Input.ICommand unMergeAndFillDownCommand;
        private System.Windows.Input.ICommand ignoreRangeCommand;
        private System.Windows.Input.ICommand goToCellCommand;

        /// <summary>
        /// Holds one entry per distinct merged-area address and is what the view binds to.
        /// </summary>
        private ObservableCollection<PuRange> mergedRanges = new ObservableCollection<PuRange>();

        public ObservableCollection<PuRange> MergedRanges
        {
            get => mergedRanges;
            set => SetProperty(ref mergedRanges, value);
        }

        /// <summary>
        /// Assigns a new collection rather than filling the old one, so SetProperty raises a change
        /// notification for the new instance.
        /// </summary>
        internal void Initialize()
        {
            var excelApplicationMergeResult = GetMergedRanges();
            MergedRanges = new ObservableCollection<PuRange>(excelApplicationMergeResult);
        }

        private void UnMergeAndFillDownAll()
        {
            var sheet = ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveSheet;
            if (sheet == null)
            {
                LogHelper.Warning("The active sheet should not be null");
                return;
            }

            // Walks backwards because each UnMerge removes the current entry from MergedRanges;
            // forward indexing would skip the entry after every removal.
            for (var index = MergedRanges.Count - 1; index >= 0; index--)
            {
                var puRange = MergedRanges[index];
                UnMergeAndFillDown(puRange, sheet);
            }
        }

        /// <summary>
        /// The content is read before unmerging and then assigned to the whole former address.
        /// Assigning a single value to a multi-cell range fills every cell of that range.
        /// </summary>
        private void UnMergeAndFillDown(PuRange puRange, Worksheet sheet)
        {
            var value = puRange.Range.Cells.Formula;

            UnMerge(puRange);

            sheet.Range[puRange.Address].Value = value;
        }

        private void UnMergeAll()
        {
            for (var index = MergedRanges.Count - 1; index >= 0; index--)
            {
                var puRange = MergedRanges[index];
                UnMerge(puRange);
            }
        }

        /// <summary>
        /// Besides unmerging, this drops the entry (which may close the view) and records one usage
        /// per area.
        /// </summary>
        private void UnMerge(PuRange puRange)
        {
            puRange.Range.UnMerge();
            IgnoreRange(puRange);
            FeatureUsageHelper.Update("EXCEL.MERGE_CELLS.UNMERGE");
        }

        /// <summary>
        /// Changes only the list, never the sheet. Removing the last entry invokes Close, so
        /// unmerging or ignoring every row ends the dialog.
        /// </summary>
        private void IgnoreRange(PuRange puRange)
        {
            MergedRanges.Remove(puRange);
            if (MergedRanges.Count == 0)
            {
                Close?.Invoke();
            }
        }

        /// <summary>
        /// Visits each cell of the used range by linear index, and every cell inside a merged area
        /// matches. A 2×2 merged area therefore adds four entries with the same address, which
        /// RemoveDuplicates collapses to one. The address is taken from MergeArea in A1 style with
        /// Excel's default absolute references, such as $A$1:$B$2. The cost grows with the number
        /// of cells in the used range.
        /// </summary>
        private static List<PuRange> GetMergedRanges()
        {
            var wrappersFound = new List<PuRange>();

            var sheet = ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveSheet;
            if (sheet == null)
            {
                LogHelper.Warning("The active sheet should not be null");
                return new List<PuRange>();
            }
            var range = sheet.UsedRange;
            // Range item indexing starts at 1 and runs through the used range cell by cell.
            for (var i = 1; i <= range.Count; i++) //start from 1 to not ignore first row of worksheet
            {
                var cell = (Range)range[i];
                if (cell?.MergeCells == true)
                {
                    var actualRange = cell.MergeArea.get_Address(Type.Missing, Type.Missing, XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
                    wrappersFound.Add(new PuRange(actualRange, cell));
                }
            }

            wrappersFound = RemoveDuplicates(wrappersFound);
            return wrappersFound;
        }

        /// <summary>
        /// Keeps the first entry seen for each address and preserves the original order; each check
        /// searches the whole result list, so the work grows quadratically with the entry count.
        /// </summary>
        private static List<PuRange> RemoveDuplicates(List<PuRange> ranges)
        {
            var result = new List<PuRange>();
            foreach (var range in ranges)
            {
                if (result.Find(r => r.Address == range.Address) == null)
                {
                    result.Add(range);
                }
            }

            return result;

        }

        #region Commands

        #region UnMerge

        /// <summary>
        /// The view is closed before the progress run starts, so the bulk unmerge runs without the
        /// dialog open.
        /// </summary>
        public System.Windows.Input.ICommand UnMergeAllCommand =>
                unMergeAllCommand ?? (unMergeAllCommand = RelayCommandFactory.CreateRelayCommand(() =>
                {
                    Close?.Invoke();
                    ProgressManager.Start(Translations.MERGED_CELLS_PROPER_CASE,
                                          UnMergeAll,
                                          Translations.UNMERGING_ALL);
                }));

        /// <summary>
        /// This command and the other single-range commands are enabled only for a non-null
        /// PuRange, checked through the parameter named puImage.
        /// </summary>
        public System.Windows.Input.ICommand UnMergeCommand =>
                unMergeCommand ?? (unMergeCommand = RelayCommandFactory.CreateRelayCommand<PuRange>(UnMerge,
                                                                                           puImage => puImage != null));

        #endregion

        #region UnMergeAndFillDown

        public System.Windows.Input.ICommand UnMergeAndFillDownAllCommand =>
                unMergeAndFillDownAllCommand ?? (unMergeAndFillDownAllCommand = RelayCommandFactory.CreateRelayCommand(() =>
                {
                    Close?.Invoke();
                    ProgressManager.Start(Translations.MERGED_CELLS_PROPER_CASE,
                                          UnMergeAndFillDownAll,
                                          Translations.UNMERGING_AND_FILL_DOWN_ALL);
                }));

        /// <summary>
        /// The active sheet is looked up on every execution; when there is none, a warning is
        /// logged and nothing changes.
        /// </summary>
        public System.Windows.Input.ICommand UnMergeAndFillDownCommand =>
                unMergeAndFillDownCommand ?? (unMergeAndFillDownCommand = RelayCommandFactory.CreateRelayCommand<PuRange>(puRange =>
                {
                    var sheet = ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveSheet;
                    if (sheet == null)
                    {
                        LogHelper.Warning("The active sheet should not be null");
                        return;
                    }
                    UnMergeAndFillDown(puRange, sheet);
                },
                                                                                                                              puImage => puImage != null));

        #endregion

        #region IgnoreRange

        public System.Windows.Input.ICommand IgnoreRangeCommand =>
                ignoreRangeCommand ?? (ignoreRangeCommand = RelayCommandFactory.CreateRelayCommand<PuRange>(IgnoreRange,
                                                                                                  puImage => puImage != null));

        #endregion

        #region GoToCell

        /// <summary>
        /// Range.Show scrolls the Excel window so that the merged area is visible.
        /// </summary>
        public System.Windows.Input.ICommand GoToCellCommand =>
                goToCellCommand ?? (goToCellCommand = RelayCommandFactory.CreateRelayCommand<PuRange>(puRange => { puRange.Range.Show(); },
                                                                                             puImage => puImage != null));

        #endregion

        #endregion

    }
}
