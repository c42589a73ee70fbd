/*
 * Carries out actions on Excel worksheets through the interop object model: it adds and groups
 * shapes, selects cells by format, swaps, flips and unpivots ranges, copies values and formulas,
 * changes text case and sets borders. Most public commands first get a range, either from the
 * current selection or from the range prompt behind SelectRange, and then pass it to an overload
 * that does the work on a Range or PuRange. The shared state is the live Excel application read
 * through the provider, so every call acts on the active workbook and sheet at that moment.
 * Problems with the input are reported through the notification manager rather than thrown.
 * Completed features record a usage key through FeatureUsageHelper.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using PowerUser.Model.Excel;
using PowerUser.Model.FeatureUsages;
using ZalbeVik.Model.Formulas;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.COM.Extensions;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Select;
using ZalbeVik.Views.AbsoluteRelative;
using ZalbeVik.Views.Concatenate;
using ZalbeVik.Views.DeleteEmptyCells;
using ZalbeVik.Views.MergedCellsManager;
using ZalbeVik.Views.Text;
using PuCommon.Model.Notifications;
using PuCommon.Model.Progress;
using PuCommon.Views.Common;
using SelveRel.Excel;
using SelveRel.Office;
using ElroFen.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;

namespace ZalbeVik.Model.COM
{
    /// <summary>
    /// Stateless apart from its injected services; each call reads Application, Selection and
    /// ActiveSheet afresh, so results follow whatever the user has activated between calls.
    /// </summary>
    internal class WorksheetHelper : IWorksheetHelper
    {
        /// <summary>
        /// The notification manager takes every user-facing warning and error in this class,
        /// including the "selection must be a range" and "same dimensions" checks, which end a
        /// command without throwing.
        /// </summary>
        private readonly INotificationManager _notificationManager;
        private readonly IOfficeColorManager _colorManager;
        private readonly IExcelApplicationProvider _excelApplicationProvider;
        private readonly IRangeSelector _rangeSelector;

        public WorksheetHelper(INotificationManager notificationManager, IOfficeColorManager colorManager,
            IExcelApplicationProvider excelApplicationProvider, IRangeSelector rangeSelector)
        {
            _notificationManager = notificationManager;
            _colorManager = colorManager;
            _excelApplicationProvider = excelApplicationProvider;
            _rangeSelector = rangeSelector;
        }

        /// <summary>
        /// Read on every access, so a change of Excel instance or workbook behind the provider is
        /// seen at once.
        /// </summary>
        private IExcelApplication Application => _excelApplicationProvider.Application_Excel;

        /// <summary>
        /// Resolves through ActiveWorkbook each time; methods that take addresses as strings, such
        /// as DoSwapRanges and the flip helpers, resolve them against this sheet.
        /// </summary>
        private Worksheet ActiveSheet => Application.ActiveWorkbook.ActiveSheet;

        /// <summary>
        /// The Create* methods wrap the Shape made by the matching Add* method in an ExcelShape
        /// that shares this class's color manager; overloads without a worksheet use the active
        /// sheet.
        /// </summary>
        public IOfficeShape CreateOfficeShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width,
            float height)
        {
            return new ExcelShape(AddShape(msoAutoShapeType, left, top, width, height), _colorManager);
        }

        /// <summary>
        /// Thin overloads that add the shape straight to the sheet's Shapes collection and return
        /// the raw interop Shape; the position and size values are passed on unchanged.
        /// </summary>
        public Shape AddShape(MsoAutoShapeType msoAutoShapeType, float left, float top, float width, float height)
        {
            return AddShape(ActiveSheet, msoAutoShapeType, left, top, width, height);
        }

        public IOfficeShape CreateOfficeShape(Worksheet worksheet, MsoAutoShapeType msoAutoShapeType, float left,
            float top,
            float width, float height)
        {
            return new ExcelShape(AddShape(worksheet, msoAutoShapeType, left, top, width, height), _colorManager);
        }

        public Shape AddShape(Worksheet worksheet, MsoAutoShapeType msoAutoShapeType, float left, float top,
            float width,
            float height)
        {
            return worksheet.Shapes.AddShape(msoAutoShapeType, left, top, width, height);
        }

        public IOfficeShape CreateTextBox(Worksheet worksheet, MsoTextOrientation msoTextOrientation, float left,
            float top,
            float width, float height)
        {
            return new ExcelShape(AddTextBox(worksheet, msoTextOrientation, left, top, width, height), _colorManager);
        }

        public Shape AddTextBox(Worksheet worksheet, MsoTextOrientation msoTextOrientation, float left, float top,
            float width,
            float height)
        {
            return worksheet.Shapes.AddTextbox(msoTextOrientation, left, top, width, height);
        }

        public IOfficeShape CreateConnector(Worksheet worksheet, MsoConnectorType msoConnectorType, float left,
            float top,
            float width, float height)
        {
            return new ExcelShape(AddConnector(worksheet, msoConnectorType, left, top, width, height), _colorManager);
        }

        public Shape AddConnector(Worksheet worksheet, MsoConnectorType msoConnectorType, float left, float top,
            float width,
            float height)
        {
            return worksheet.Shapes.AddConnector(msoConnectorType, left, top, width, height);
        }

        /// <summary>
        /// Adds the picture to the active sheet; the two tri-state flags are passed unchanged to
        /// Shapes.AddPicture.
        /// </summary>
        public Shape AddPicture(string fileName, MsoTriState linkToFile, MsoTriState saveWithDocument,
            float left, float top,
            float width, float height)
        {
            return AddPicture(ActiveSheet, fileName, linkToFile, saveWithDocument, left, top, width, height);
        }

        public Shape AddPicture(Worksheet worksheet, string fileName, MsoTriState linkToFile,
            MsoTriState saveWithDocument,
            float left, float top, float width, float height)
        {
            return worksheet.Shapes.AddPicture(fileName, linkToFile, saveWithDocument, left, top, width, height);
        }

        /// <summary>
        /// Builds one selection out of every cell in the sheet's used range that matches the chosen
        /// criterion, visiting cells one by one and joining matches with Union. FillColor and
        /// TextColor compare each cell with the top-left cell of the current selection. Bold,
        /// Italic, Underline and MergedCells look only at the candidate cell. Visible is handled as
        /// a special case and ends the method at once.
        /// </summary>
        public void Select(SelectType selectType)
        {
            Range useRange = null;
            var rangeToSelectCount = 0;
            var range = Application.Selection as Range;
            Worksheet activeSheet = Application.ActiveWorkbook.ActiveSheet;

            // Ends the command when the selection is not a cell range, for example when a shape or
            // chart is selected.
            if (activeSheet == null || range == null)
            {
                _notificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE,
                    Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE));
                return;
            }

            // Only the first cell of the selection is used as the reference for the color
            // comparisons, so a multi-cell selection behaves like its top-left cell.
            Range rangeSelectedInternal = range.Cells[1, 1];

            Range arrUsedRange = activeSheet.UsedRange;
            // Range indexers are 1-based; a used range of 3x4 cells gives indexes 1 to 12, read
            // row by row.
            for (int index = 1; index <= arrUsedRange.Count; index++)
            {
                Range rangeCurrent = arrUsedRange[index];

                var isSelect = false;
                switch (selectType)
                {
                    case SelectType.FillColor:
                        isSelect = rangeSelectedInternal.Interior.Color.Equals(rangeCurrent.Interior.Color);
                        break;

                    case SelectType.TextColor:
                        isSelect = rangeSelectedInternal.Font.Color.Equals(rangeCurrent.Font.Color);
                        break;

                    case SelectType.Bold:
                        isSelect = rangeCurrent.Font.Bold;
                        break;

                    case SelectType.Italic:
                        isSelect = rangeCurrent.Font.Italic;
                        break;

                    case SelectType.Underline:
                        // Underline comes back as an object, so it is converted to an int and
                        // compared with the "none" style; any other underline style counts as a
                        // match.
                        isSelect = Convert.ToInt32(rangeCurrent.Font.Underline) != (int)XlUnderlineStyle.xlUnderlineStyleNone;
                        break;

                    case SelectType.Visible:
                        // Does not depend on the cell being visited: it selects every visible cell
                        // of the sheet on the first pass and returns, so the usage update below is
                        // not reached for this mode.
                        activeSheet.Cells.SpecialCells(XlCellType.xlCellTypeVisible).Select();
                        return;

                    case SelectType.MergedCells:
                        isSelect = rangeCurrent.MergeCells;
                        break;

                    default:
                        // An unsupported SelectType throws on the first cell; with an empty used
                        // range the loop body never runs and nothing is thrown.
                        throw new InvalidEnumArgumentException();
                }

                if (isSelect)
                {
                    // The first match starts the range and each later match is unioned onto it, so
                    // for N matches there are N-1 Union calls.
                    useRange = useRange == null
                        ? Application.GetRange(rangeCurrent.Address[System.Reflection.Missing.Value, System.Reflection.Missing.Value, XlReferenceStyle.xlA1])
                        : Application.Union(useRange, Application.GetRange(rangeCurrent.Address[System.Reflection.Missing.Value, System.Reflection.Missing.Value, XlReferenceStyle.xlA1]));

                    ++rangeToSelectCount;
                }
            }

            // Nothing is selected and no usage is recorded when no cell matched, so the user's
            // selection stays as it was.
            if (rangeToSelectCount > 0)
            {
                useRange?.Select();
                FeatureUsageHelper.Update("EXCEL.SELECT_CELLS.SELECT");
            }
        }

        /// <summary>
        /// Recalculates each cell of the selection one at a time instead of the whole sheet, so
        /// formulas outside the selection keep their current values.
        /// </summary>
        public void CalculateSelection()
        {
            var range = Application.Selection as Range;
            if (range == null)
            {
                _notificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE,
                    Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE));
                return;
            }

            for (int index = 1; index <= range.Count; index++)
            {
                var rangeCurrent = range[index] as Range;
                if (rangeCurrent != null)
                {
                    rangeCurrent.Calculate();
                }
            }
        }

        /// <summary>
        /// Selects all cells, clears the Hidden flag on every row and column, and then moves the
        /// selection back to A1 so that the whole sheet is not left selected.
        /// </summary>
        public void ShowAllCells()
        {
            Application.ActiveWorkbook.ActiveSheet.Cells.Select();

            var range = Application.Selection as Range;
            if (range != null)
            {
                range.EntireColumn.Hidden = false;
                range.EntireRow.Hidden = false;
            }

            Application.GetRange("A1").Select();

            FeatureUsageHelper.Update("EXCEL.SHOW_ALL_CELLS.SHOW");
        }

        /// <summary>
        /// Runs Excel's built-in "Camera" ribbon command by its control id, so its behavior is
        /// Excel's own.
        /// </summary>
        public void CreateLinkedPicture()
        {
            Application.CommandBars.ExecuteMso("Camera");
        }

        /// <summary>
        /// The view is built before the checks because those checks are made on it; a selection
        /// with merged cells gets a notification, and the dialog opens only when HasChooseRange
        /// returns true.
        /// </summary>
        public void DeleteEmptyCells()
        {
            var deleteEmptyCellsView = new DeleteEmptyCellsView(_notificationManager, this);

            if (deleteEmptyCellsView.HasMergedCells())
            {
                _notificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_PLEASE_REMOVE_MERGED_CELLS_FROM_THE_SELECTION_AND_TRY_AGAIN,
                    Translations.NOTIFICATION_TITLE_PLEASE_REMOVE_MERGED_CELLS_FROM_THE_SELECTION_AND_TRY_AGAIN));
                return;
            }

            if (deleteEmptyCellsView.HasChooseRange())
            {
                DialogHelper.Instance.ShowAsOfficeDialog(deleteEmptyCellsView);
            }
        }

        /// <summary>
        /// Prompts for a source range, limited to the used range, and then for a destination with
        /// no preset address. It runs the copy under ProgressManager. Cancelling either prompt ends
        /// the command quietly, and any exception becomes an error notification.
        /// </summary>
        public void CopyPasteVisibleCells()
        {
            try
            {
                // Display Worksheet Range Bock Selection Form for getting ranges
                PuRange rangeCopy =
                    SelectRange(
                        Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_COPY_COLON,
                        Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_COPY_COLON, true);

                if (rangeCopy == null)
                {
                    return;
                }

                PuRange rangeDestination =
                    SelectRange(
                        Translations.SELECT_RANGE_TEXT_SELECT_THE_DESTINATION_RANGE_COLON,
                        Translations.SELECT_RANGE_TITLE_SELECT_THE_DESTINATION_RANGE_COLON, Type.Missing);

                if (rangeDestination == null)
                {
                    return;
                }

                ProgressManager.Start(Translations.COPY_PASTE_VISIBLE_CELLS,
                    () => CopyPasteVisibleCells(rangeCopy.Range, rangeDestination.Range));
            }
            catch (Exception ex)
            {
                _notificationManager.AddErrorNotification(ex);
            }
        }

        /// <summary>
        /// Runs the value copy with screen updating held by ScreenFreezer for the length of the
        /// using block, and released when the block exits.
        /// </summary>
        public void CopyPasteVisibleCells(Range rangeCopy, Range rangeDestination)
        {
            using (ScreenFreezer.FreezeScreen(Application))
            {
                CopyPasteVisibleCellsImplementation(rangeCopy, rangeDestination);
            }
        }

        /// <summary>
        /// Prompts for the table, headers included, and writes its unpivoted form to a new sheet;
        /// cancelling the prompt ends the command with no sheet added.
        /// </summary>
        public void UnPivotTable()
        {
            // Display Worksheet Range Bock Selection Form for getting ranges
            PuRange selectionRange =
                SelectRange(
                    Translations.SELECT_RANGE_TEXT_SELECT_THE_TABLE_TO_UNPIVOT_INCLUDING_HEADERS,
                    Translations.SELECT_RANGE_TITLE_SELECT_THE_TABLE_TO_UNPIVOT_INCLUDING_HEADERS);

            if (selectionRange == null)
            {
                return;
            }

            UnPivotTable(selectionRange.Range);

            FeatureUsageHelper.Update("EXCEL.UNPIVOT_TABLE.UNPIVOT");
        }

        /// <summary>
        /// Turns a cross table into a three-column list on a newly added sheet. Each output row
        /// holds the row header from the table's first column in A, the column header from its
        /// first row in B, and the value at their crossing in C. Example for A1:C3: the loops visit
        /// 2x2 data cells and write 4 rows, the first being Cells[2,1], Cells[1,2], Cells[2,2].
        /// </summary>
        public Worksheet UnPivotTable(Range excelRange)
        {
            Worksheet unPivotSheet = Application.ActiveWorkbook.Sheets.Add();

            Range usedRange = excelRange.Worksheet.UsedRange;
            // Despite its name, this holds the worksheet's total row count and is used to spot a
            // selection that spans whole columns.
            var usedRows = excelRange.Worksheet.Rows.Count;
            var workSheetCols = excelRange.Worksheet.Columns.Count;
            var rangeColumn = excelRange.Column;
            var rangeColumns = excelRange.Columns.Count;
            var rangeRow = excelRange.Row;
            var rangeRows = excelRange.Rows.Count;

            var usedColumn = usedRange.Column;
            var usedColumns = usedRange.Columns.Count;
            var usedRow = usedRange.Row;
            var usedRows1 = usedRange.Rows.Count;
            int startCol = 1;
            int startRow = 1;
            int endColumn = rangeColumns;
            int endRow = rangeRows;

            // When the selection spans every column of the sheet, the used range's first column
            // and column count take the place of the selection bounds, so the loops cover only
            // cells that hold data.
            if (rangeColumn == 1 && rangeColumns == workSheetCols)
            {
                startCol = usedColumn;
                endColumn = usedColumns;
            }

            // Same narrowing for rows when the selection spans every row.
            if (rangeRow == 1 && rangeRows == usedRows)
            {
                startRow = usedRow;
                endRow = usedRows1;
            }

            int arrCount = 0;
            // Both loops start at 1 and stop before the end count, which skips the header row and
            // header column; a table of R rows and C columns gives (R-1)*(C-1) output rows.
            for (int row = 1; row < endRow; row++)
            {
                for (int col = 1; col < endColumn; col++)
                {
                    ++arrCount;
                    // Cells is indexed relative to excelRange, so startRow and startCol act as
                    // offsets inside the selection and not as sheet coordinates.
                    unPivotSheet.Range[("A" + arrCount)].Value = excelRange.Cells[startRow + row, startCol];
                    unPivotSheet.Range[("B" + arrCount)].Value = excelRange.Cells[startRow, startCol + col];
                    unPivotSheet.Range[("C" + arrCount)].Value = excelRange.Cells[startRow + row, startCol + col];
                }
            }

            return unPivotSheet;
        }

        /// <summary>
        /// Reads from the active sheet by passing its name to the overload below.
        /// </summary>
        public string GetCellStringValue(int colIndex, int rowIndex)
        {
            var sheetName = ActiveSheet.Name;
            return GetCellStringValue(sheetName, colIndex, rowIndex);
        }

        public string GetCellStringValue(string sheetName, int colIndex, int rowIndex)
        {
            // Note the order: Cells takes row then column, while this method takes column then
            // row.
            Range range = Application.ActiveWorkbook.GetWorksheet(sheetName).Cells[rowIndex, colIndex];
            // An empty cell returns an empty string rather than null; any other value goes through
            // ToString, so a number such as 3.5 comes back in the current culture's format.
            if (range.Value == null)
            {
                return string.Empty;
            }

            string cellValue = range.Value.ToString();
            if (range.Value == null)
            {
                return string.Empty;
            }

            return cellValue;
        }

        /// <summary>
        /// Opens the absolute/relative reference dialog only when the selection is a range; the
        /// view reads the selection itself.
        /// </summary>
        public void ChangeAbsoluteRelative()
        {
            if (!(Application.Selection is Range))
            {
                _notificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE,
                    Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE));
                return;
            }

            var changeAbsoluteRelativeView = new ChangeAbsoluteRelativeView(_notificationManager);
            DialogHelper.Instance.ShowAsOfficeDialog(changeAbsoluteRelativeView);
        }

        /// <summary>
        /// The three border commands differ only in which inside lines SetBorders adds; all three
        /// draw the outer edge.
        /// </summary>
        public void HorizontalBorders()
        {
            SetBorders(true, false);
        }

        public void VerticalBorders()
        {
            SetBorders(false, true);
        }

        public void AllBorders()
        {
            SetBorders(true, true);
        }

        /// <summary>
        /// Works on either a two-area cell selection or a two-shape selection. Cell ranges swap
        /// their contents through SwapRanges, and shapes swap their positions through SwapShapes.
        /// </summary>
        public void SwapPositions()
        {
            var range = Application.Selection as Range;
            if (range != null)
            {
                if (CanSwap(range))
                {
                    SwapRanges(range);
                }
            }
            else
            {
                // Only reached when the selection is not a Range; a selection with no shapes gives
                // null here and nothing happens.
                ShapeRange shapeRange = Application.Selection.ShapeRange;
                if (shapeRange != null)
                {
                    SwapShapes(shapeRange);
                }
            }
        }

        /// <summary>
        /// Swaps only the formatting of two selected areas and leaves their values in place;
        /// CanSwap gives the "select exactly 2 ranges" notice when the count is wrong.
        /// </summary>
        public void SwapFormat()
        {
            var range = Application.Selection as Range;
            if (range == null)
            {
                _notificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SELECTION_OF_TWO_RANGES,
                    Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_SELECTION_OF_TWO_RANGES));
                return;
            }

            if (CanSwap(range))
            {
                SwapRangesFormat(range);
            }
        }

        /// <summary>
        /// Swaps the contents of two ranges of equal size by cutting through a scratch area found
        /// by GetEmptyRange. The scratch area starts at the constant temporary row and column and
        /// is moved down until all its cells are empty. Returns false, after notifying, when the
        /// sizes differ.
        /// </summary>
        public bool DoSwapRanges(Range beginRange, Range endRange)
        {
            if (!CanSwap(beginRange, endRange))
            {
                return false;
            }

            var puRangeBegin = new PuRange(beginRange);

            var addressTempRange = GetEmptyRange(puRangeBegin, ConstantsExcel.TEMPORARY_ROW_INDEX, ConstantsExcel.TEMPORARY_COLUMN_INDEX);
            // The addresses are taken as A1 strings before any cut, so each later step targets
            // fixed positions on the active sheet no matter how the Range objects behave after
            // cutting.
            var addressBeginRange = beginRange.Address[System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                XlReferenceStyle.xlA1];
            var addressEndRange = endRange.Address[System.Reflection.Missing.Value, System.Reflection.Missing.Value, XlReferenceStyle.xlA1];

            using (ScreenFreezer.FreezeScreen(Application))
            {
                // Cut the begin range
                beginRange.Cut(ActiveSheet.Range[addressTempRange]);

                // Cut the end range and paste it in the begin range
                endRange.Cut(ActiveSheet.Range[addressBeginRange]);

                // Cut the beginRange and paste it in the endRange
                ActiveSheet.Range[addressTempRange].Cut(ActiveSheet.Range[addressEndRange]);

                // Leaves both swapped areas selected so the user can see the result.
                Application.Union(beginRange, endRange).Select();
                return true;
            }
        }

        /// <summary>
        /// Both one-argument overloads search from the range's own top-left cell, so an empty range
        /// is returned at that spot or below it.
        /// </summary>
        public string GetEmptyRange(Range range)
        {
            var puRange = new PuRange(range);
            return GetEmptyRange(puRange, puRange.StartRow, puRange.StartColumn);
        }

        public string GetEmptyRange(PuRange puRange)
        {
            return GetEmptyRange(puRange, puRange.StartRow, puRange.StartColumn);
        }

        /// <summary>
        /// Finds a block the size of puRange, with its left column fixed at startColumn, whose
        /// cells are all empty, moving one row down per try. Example: a 3x2 block with start row 5,
        /// column 2 tests rows 5-7; if a cell there holds a value it tests rows 6-8, and so on. The
        /// check reads the active sheet whatever sheet puRange is on. The loop has no upper bound,
        /// so it stops only when an empty block is found.
        /// </summary>
        public string GetEmptyRange(PuRange puRange, int startRow, int startColumn)
        {
            var rowEnd = startRow + puRange.Rows - 1;
            var colEnd = startColumn + puRange.Columns - 1;

            var offset = 0;
            while (!IsEmptyRange(puRange, startRow, startColumn, offset))
            {
                ++offset;
            }

            // The helper takes the column first: start column, start row, end column, end row.
            return ExcelCellAddressHelpers.GetRangeAddress(startColumn, startRow + offset, colEnd, rowEnd + offset);
        }

        /// <summary>
        /// Walks down one column from startRow to the first cell with no value and returns that
        /// cell's address. rowIndex goes up by the same number of steps, so a caller's running row
        /// ends on that same cell. Example: rows 4 and 5 filled, row 6 empty, gives offset 2,
        /// rowIndex plus 2, and the address of row 6.
        /// </summary>
        public string GetEmptyCell(int startRow, int startColumn, ref int rowIndex)
        {
            var offset = 0;
            var sheet = Application.ActiveWorkbook.GetWorksheet(ActiveSheet.Name);
            while (!IsEmptyCell(sheet, startRow, startColumn, offset))
            {
                ++offset;
                rowIndex = rowIndex + 1;
            }

            return ExcelCellAddressHelpers.GetRangeAddress(startColumn, startRow + offset);
        }

        /// <summary>
        /// Copies through the clipboard, selecting the source sheet and range and then the
        /// destination, because Range.Select only works on the active sheet. The 400 ms sleep sits
        /// between Copy and Paste. The final Paste passes true for the Link argument, so the
        /// destination gets links to the source cells rather than copies of them.
        /// </summary>
        public void CopyRange(Range range, Range destinationRange)
        {
            using (ScreenFreezer.FreezeScreen(Application))
            {
                // Setting CutCopyMode to 0 ends any pending cut or copy before the new copy
                // starts.
                Application.CutCopyMode = 0;
                Application.ActiveWorkbook.GetWorksheet(range.Worksheet.Name).Select();
                range.Select();
                Application.Selection.Copy();
                Thread.Sleep(400);
                destinationRange.Worksheet.Select();
                destinationRange.Select();
                Application.ActiveWorkbook.GetWorksheet(destinationRange.Worksheet.Name).Paste(Type.Missing, true);
            }
        }

        /// <summary>
        /// Applies the given number-format string to the whole selection as is; an invalid format
        /// is left for Excel to reject.
        /// </summary>
        public void FormatDate(string format)
        {
            var range = Application.Selection as Range;
            if (range == null)
            {
                _notificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE,
                    Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE));
                return;
            }

            range.NumberFormat = format;
            FeatureUsageHelper.Update("EXCEL.FORMAT_SELECTION.FORMAT");
        }

        /// <summary>
        /// Prompts for a source and then a destination, with no preset address for the destination,
        /// and copies formula text without Excel's usual reference shifting.
        /// </summary>
        public void PasteExactFormula()
        {
            // Display Worksheet Range Bock Selection Form for getting ranges
            PuRange rangeCopy =
                SelectRange(
                    Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_COPY_COLON,
                    Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_COPY_COLON);

            if (rangeCopy == null)
            {
                return;
            }

            PuRange rangeDestination =
                SelectRange(
                    Translations.SELECT_RANGE_TEXT_SELECT_THE_DESTINATION_RANGE_COLON,
                    Translations.SELECT_RANGE_TITLE_SELECT_THE_DESTINATION_RANGE_COLON, Type.Missing);

            if (rangeDestination == null)
            {
                return;
            }

            PasteExactFormula(rangeCopy.Range, rangeDestination.Range);
        }

        /// <summary>
        /// Compares visible row counts, taken through GetRowNumbers, and visible column counts of
        /// the two ranges, and refuses with a notification when either differs. When they match,
        /// each source cell's Formula string is collected in Cells order and written into the
        /// destination's visible cells in order. References such as =A1 therefore arrive unchanged
        /// instead of being adjusted for the new position.
        /// </summary>
        public void PasteExactFormula(Range rangeCopy, Range rangeDestination)
        {
            var numVisibleCopyRows = GetRowNumbers(rangeCopy.SpecialCells(XlCellType.xlCellTypeVisible)).Count;
            var numVisibleCopyColumns = rangeCopy.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Columns.Count;

            var numVisibleDestRows = GetRowNumbers(rangeDestination.SpecialCells(XlCellType.xlCellTypeVisible)).Count;
            var numVisibleDestColumns = rangeDestination.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Columns.Count;

            if (numVisibleCopyRows == numVisibleDestRows && numVisibleCopyColumns == numVisibleDestColumns)
            {
                var list = new List<string>();

                foreach (Range cell in rangeCopy.Cells)
                {
                    list.Add(cell.Formula);
                }

                var c = 0;
                foreach (Range destCell in rangeDestination.SpecialCells(XlCellType.xlCellTypeVisible).Cells)
                {
                    destCell.SetFormula(list[c++]);
                }
            }
            else
            {
                _notificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_THE_SELECTED_RANGES_MUST_HAVE_THE_SAME_DIMENSIONS,
                    Translations.NOTIFICATION_TITLE_THE_SELECTED_RANGES_MUST_HAVE_THE_SAME_DIMENSIONS));
            }
        }

        /// <summary>
        /// Selecting a cell drops any shape selection; GroupShapes uses this both before and after
        /// grouping.
        /// </summary>
        public void UnSelectShapes()
        {
            ActiveSheet.Range["A1"].Select();
        }

        public ExcelShape GetFirstSelectedExcelShape()
        {
            var shape = GetFirstSelectedShape();
            return new ExcelShape(shape, _colorManager);
        }

        /// <summary>
        /// Returns null when the selection's ShapeRange is not a ShapeRange; the ExcelShape wrapper
        /// above is then built around null.
        /// </summary>
        public Shape GetFirstSelectedShape()
        {
            return (Application.Selection.ShapeRange as ShapeRange)?.Item(1);
        }

        /// <summary>
        /// Reads the shape selection from the active window and returns an empty list, not null,
        /// when no shapes are selected.
        /// </summary>
        public List<IOfficeShape> GetSelectedShapes()
        {
            var result = new List<IOfficeShape>();
            var shapeRange = Application.ActiveWindow.Selection.ShapeRange as ShapeRange;
            if (shapeRange != null)
            {
                foreach (Shape shape in shapeRange)
                {
                    result.Add(new ExcelShape(shape, _colorManager));
                }
            }

            return result;
        }

        /// <summary>
        /// Empty input gives null, and a single shape comes back unchanged with no group made. For
        /// two or more shapes, the selection is reset, each shape is selected in turn, and the
        /// window's resulting shape selection is grouped. The group therefore contains exactly what
        /// ended up selected. The selection is cleared again before the group is returned as a new
        /// ExcelShape.
        /// </summary>
        public IOfficeShape GroupShapes(List<IOfficeShape> shapes)
        {
            if (shapes.Count == 0)
            {
                return null;
            }

            if (shapes.Count == 1)
            {
                return shapes[0];
            }

            // Unselect all shape
            UnSelectShapes();

            foreach (var shape in shapes)
            {
                shape.Select(false);
            }

            Shape groupShape = Application.ActiveWindow.Selection.ShapeRange.Group();

            UnSelectShapes();
            return new ExcelShape(groupShape, _colorManager);
        }

        /// <summary>
        /// A shape that is not a group comes back alone in a list, so callers can always loop over
        /// the result.
        /// </summary>
        public List<IOfficeShape> UnGroupShape(IOfficeShape shape)
        {
            if (!shape.IsGroup())
            {
                return new List<IOfficeShape>() { shape };
            }

            var unGroupedShapes = shape.UnGroup() as ShapeRange;

            return GetShapes(unGroupedShapes);
        }

        /// <summary>
        /// A linear search of the active sheet's shapes by ID; returns null when no shape has that
        /// ID, including when it sits on another sheet.
        /// </summary>
        public IOfficeShape GetShape(int shapeId)
        {
            foreach (Shape shape in ActiveSheet.Shapes)
            {
                if (shape.ID == shapeId)
                {
                    return new ExcelShape(shape, _colorManager);
                }
            }

            return null;
        }

        /// <summary>
        /// Despite its name this reverses the order of the columns, as its prompt says; the prompt
        /// is limited to the used range.
        /// </summary>
        public void FlipVertically()
        {
            PuRange selectionRange =
                SelectRange(
                    Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_FLIP_COLUMNS,
                    Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_FLIP_COLUMNS, true);

            if (selectionRange == null)
            {
                return;
            }

            FlipVertically(selectionRange);
        }

        /// <summary>
        /// Reverses the order of the rows of the chosen range, limited to the used range.
        /// </summary>
        public void FlipHorizontally()
        {
            PuRange selectionRange =
                SelectRange(
                    Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_FLIP_ROWS,
                    Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_FLIP_ROWS, true);

            if (selectionRange == null)
            {
                return;
            }

            FlipHorizontally(selectionRange);
        }

        /// <summary>
        /// Sets the alignment on whatever the selection is, without the range check the other
        /// commands make.
        /// </summary>
        public void CenterAcrossSelection()
        {
            Application.Selection.HorizontalAlignment = XlHAlign.xlHAlignCenterAcrossSelection;
            FeatureUsageHelper.Update("EXCEL.CENTER_ACROSS_SELECTION.CENTER");
        }

        /// <summary>
        /// The dialog opens only when the view finds merged cells; otherwise the command ends with
        /// no dialog.
        /// </summary>
        public void MergedCellsManager()
        {
            var mergedManagerView = new MergedCellsManagerView(_notificationManager);
            if (mergedManagerView.HasMergedCells())
            {
                ProgressManager.Update("Opening");
                DialogHelper.Instance.ShowAsOfficeDialog(mergedManagerView);
            }
        }

        public void Concatenate()
        {
            var concatenateView = new ConcatenateView(this);
            DialogHelper.Instance.ShowAsOfficeDialog(concatenateView);
        }

        /// <summary>
        /// Returns the A1 address only for a selection of more than one cell. A single cell or a
        /// non-range selection gives Missing.Value, so the range prompt opens with no preset
        /// address.
        /// </summary>
        public object GetSelectedRangeAddress()
        {
            object selectedRange;

            Range range = Application.Selection as Range;
            if (range != null && range.Cells.Count > 1)
            {
                selectedRange =
                    range.Address[System.Reflection.Missing.Value, System.Reflection.Missing.Value, XlReferenceStyle.xlA1];
            }
            else
            {
                selectedRange = System.Reflection.Missing.Value;
            }

            return selectedRange;
        }

        /// <summary>
        /// Same rule as GetSelectedRangeAddress, but returns a PuRange or null.
        /// </summary>
        public PuRange GetSelectedRange()
        {
            Range range = Application.Selection as Range;
            if (range != null && range.Cells.Count > 1)
            {
                return new PuRange(range);
            }

            return null;
        }

        /// <summary>
        /// Offers the current multi-cell selection as the prompt's default address.
        /// </summary>
        public PuRange SelectRange(string prompt, string title, bool inUsedRange = false)
        {
            object selectedRange = GetSelectedRangeAddress();

            return SelectRange(prompt, title, selectedRange, inUsedRange);
        }

        /// <summary>
        /// Returns null when the user cancels. With inUsedRange the chosen range is cut down to its
        /// overlap with the sheet's used range. Example: selecting column A with used range A1:D10
        /// gives A1:A10, while a range wholly outside the used range gives a notification and null.
        /// </summary>
        public PuRange SelectRange(string prompt, string title, object defaultAddress, bool inUsedRange = false)
        {
            // Display Worksheet Range Bock Selection Form for getting ranges
            PuRange selectionRange = _rangeSelector.SelectRange(prompt, title, defaultAddress);

            if (selectionRange == null)
            {
                return null;
            }

            if (inUsedRange)
            {
                Worksheet sheet = selectionRange.Range.Parent as Worksheet;
                if (sheet != null)
                {
                    Range intersect = Application.Intersect(selectionRange.Range, sheet.UsedRange);
                    if (intersect == null)
                    {
                        _notificationManager.AddNotification(new Notification(
                            Translations.NOTIFICATION_TEXT_THE_SELECTED_RANGE_DOES_NOT_CONTAIN_ANY_DATA,
                            Translations.NOTIFICATION_TITLE_THE_SELECTED_RANGE_DOES_NOT_CONTAIN_ANY_DATA));
                        return null;
                    }

                    return new PuRange(intersect);
                }
            }

            return selectionRange;
        }

        /// <summary>
        /// The add and remove character dialogs get this helper so they can call back into its
        /// range methods.
        /// </summary>
        public void AddCharacter()
        {
            var addCharacterView = new CharacterAddView(this);

            DialogHelper.Instance.ShowAsOfficeDialog(addCharacterView);
        }

        public void RemoveCharacter()
        {
            var removeCharacterView = new CharacterRemoveView(this);

            DialogHelper.Instance.ShowAsOfficeDialog(removeCharacterView);
        }

        /// <summary>
        /// The lower, upper and proper case commands share one pattern: prompt, cancel means no
        /// change, then convert through UpdateCaseWithFormula and record the same usage key.
        /// </summary>
        public void LowerCase()
        {
            //Display Worksheet Range Block Selection Form for getting ranges

            PuRange selectionRange =
                SelectRange(
                    Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_LOWER_CASE,
                    Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_LOWER_CASE);

            if (selectionRange == null)
            {
                return;
            }

            LowerCase(selectionRange);

            FeatureUsageHelper.Update("EXCEL.CHANGE_CASE.CHANGE");
        }

        public void LowerCase(PuRange puRange)
        {
            UpdateCaseWithFormula(puRange, "LOWER");
        }

        public void UpperCase()
        {
            //Display Worksheet Range Block Selection Form for getting ranges

            PuRange selectionRange =
                SelectRange(
                    Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_UPPER_CASE,
                    Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_UPPER_CASE);

            if (selectionRange == null)
            {
                return;
            }

            UpperCase(selectionRange);

            FeatureUsageHelper.Update("EXCEL.CHANGE_CASE.CHANGE");
        }

        public void UpperCase(PuRange puRange)
        {
            UpdateCaseWithFormula(puRange, "UPPER");
        }

        public void ProperCase()
        {
            // Display Worksheet Range Bock Selection Form for getting ranges

            PuRange selectionRange =
                SelectRange(
                    Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_PROPER_CASE,
                    Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_PROPER_CASE);

            if (selectionRange == null)
            {
                return;
            }

            ProperCase(selectionRange);

            FeatureUsageHelper.Update("EXCEL.CHANGE_CASE.CHANGE");
        }

        public void ProperCase(PuRange puRange)
        {
            UpdateCaseWithFormula(puRange, "PROPER");
        }

        public void SentenceCase()
        {
            // Display Worksheet Range Bock Selection Form for getting ranges

            PuRange selectionRange =
                SelectRange(
                    Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_SENTENCE_CASE,
                    Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_SENTENCE_CASE);

            if (selectionRange == null)
            {
                return;
            }

            SentenceCase(selectionRange);

            FeatureUsageHelper.Update("EXCEL.CHANGE_CASE.CHANGE");
        }

        /// <summary>
        /// Lower-cases each text cell and then upper-cases the first letter of the text and the
        /// first character after ., ? or ! plus whitespace. Example: "HELLO. how are you? fine"
        /// becomes "Hello. How are you? Fine". Without the Multiline option, ^ matches only at the
        /// very start of the cell's text.
        /// </summary>
        public void SentenceCase(PuRange puRange)
        {
            var reg = new Regex(@"(^[a-z])|[?!.]\s+(.)", RegexOptions.ExplicitCapture);

            for (int column = puRange.StartColumn; column < puRange.StartColumn + puRange.Columns; column++)
            {
                for (int row = puRange.StartRow; row < puRange.StartRow + puRange.Rows; row++)
                {
                    Range currentCell = puRange.Worksheet.Cells[row, column];

                    // Only string values change; numbers, dates, booleans and empty cells fail the
                    // cast and are skipped.
                    var valueStr = currentCell.Value2 as string;
                    if (!string.IsNullOrEmpty(valueStr))
                    {
                        var intiStr = valueStr.ToLower();
                        // Upper-casing the whole match is harmless because the punctuation and
                        // spaces in it have no case.
                        var changedStr = reg.Replace(intiStr, s => s.Value.ToUpper());
                        currentCell.Value2 = changedStr;
                    }
                }
            }
        }

        public void ToggleCase()
        {
            // Display Worksheet Range Bock Selection Form for getting ranges

            PuRange selectionRange =
                SelectRange(
                    Translations.SELECT_RANGE_TEXT_SELECT_THE_RANGE_TO_SWITCH_TO_TOGGLE_CASE,
                    Translations.SELECT_RANGE_TITLE_SELECT_THE_RANGE_TO_SWITCH_TO_TOGGLE_CASE);

            if (selectionRange == null)
            {
                return;
            }

            ToggleCase(selectionRange);
        }

        /// <summary>
        /// Loops over every cell of the range, column by column, and writes back only when
        /// ChangeCaseHelper returns a non-empty string, so cells it cannot toggle keep their
        /// content.
        /// </summary>
        public void ToggleCase(PuRange puRange)
        {
            for (int column = puRange.StartColumn; column < puRange.StartColumn + puRange.Columns; column++)
            {
                for (int row = puRange.StartRow; row < puRange.StartRow + puRange.Rows; row++)
                {
                    Range currentCell = puRange.Worksheet.Cells[row, column];

                    var toggleStr = ChangeCaseHelper.GetToggledStr(currentCell.Value2);

                    if (!string.IsNullOrEmpty(toggleStr))
                    {
                        currentCell.Value2 = toggleStr;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the action with calculation set to manual and the screen frozen. The earlier
        /// calculation mode is restored in finally, so it comes back even when the action throws.
        /// The freezer is nested inside the try and is disposed before calculation is restored.
        /// </summary>
        public void ManipulateSheetContent(Action action)
        {
            XlCalculation previousCalculation = Application.Calculation;

            try
            {
                Application.Calculation = XlCalculation.xlCalculationManual;

                using (ScreenFreezer.FreezeScreen(Application))
                {
                    action();
                }
            }
            finally
            {
                Application.Calculation = previousCalculation;
            }
        }

        /// <summary>
        /// Collects each distinct sheet row number covered by any area and sorts the list. Example:
        /// areas 2:3 and 5:5 give [2, 3, 5], and overlapping areas add each row once. The Contains
        /// check makes this quadratic in the number of rows.
        /// </summary>
        private static List<int> GetRowNumbers(Range range)
        {
            var rows = new List<int>();
            foreach (Range area in range.Areas)
            {
                for (int r = 0; r < area.Rows.Count; r++)
                {
                    if (!rows.Contains(area.Row + r))
                    {
                        rows.Add(area.Row + r);
                    }
                }
            }

            rows.Sort();
            return rows;
        }

        /// <summary>
        /// Pairs the i-th visible source row with the i-th visible destination row, so hidden
        /// destination rows are skipped and receive nothing. Columns are taken as offsets from each
        /// range's first column. The destination may be larger than the source, but not smaller in
        /// visible rows or columns.
        /// </summary>
        private void CopyPasteVisibleCellsImplementation(Range rangeCopy, Range rangeDestination)
        {
            var visibleCopyRows = GetRowNumbers(rangeCopy.SpecialCells(XlCellType.xlCellTypeVisible));
            var numVisibleCopyRows = visibleCopyRows.Count;
            var numVisibleCopyColumns = rangeCopy.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Columns.Count;

            var visibleDestRows = GetRowNumbers(rangeDestination.SpecialCells(XlCellType.xlCellTypeVisible));
            var numVisibleDestRows = visibleDestRows.Count;
            var numVisibleDestColumns = rangeDestination.SpecialCells(XlCellType.xlCellTypeVisible).Cells.Columns.Count;

            // Only a destination smaller than the source is refused; the copy writes exactly the
            // source's visible row count by its column count.
            if (numVisibleCopyRows > numVisibleDestRows || numVisibleCopyColumns > numVisibleDestColumns)
            {
                _notificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_THE_SELECTED_RANGES_MUST_HAVE_THE_SAME_DIMENSIONS,
                    Translations.NOTIFICATION_TITLE_THE_SELECTED_RANGES_MUST_HAVE_THE_SAME_DIMENSIONS));
                return;
            }


            for (int i = 1; i <= numVisibleCopyRows; i++)
            {
                for (int j = 0; j < numVisibleCopyColumns; j++)
                {
                    ((Range)rangeDestination.Worksheet.Cells[visibleDestRows[i - 1], rangeDestination.Column + j]).Value =
                        ((Range)rangeCopy.Worksheet.Cells[visibleCopyRows[i - 1], rangeCopy.Column + j]).Value;
                }
            }

            // Example: 4 visible rows by 3 columns copies 12 values and reports 12 with the usage
            // key.
            FeatureUsageHelper.Update("EXCEL.COPY_PASTE_VISIBLE_CELLS.PASTE", (numVisibleCopyRows * numVisibleCopyColumns));
        }

        /// <summary>
        /// Clears every border of the selection first, so earlier inside lines do not remain, then
        /// draws the four outer edges and adds horizontal and/or vertical inside lines on request.
        /// </summary>
        private void SetBorders(bool isHorizontalBorder, bool isVerticalBorder)
        {
            var range = Application.Selection as Range;
            if (range == null)
            {
                _notificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE,
                    Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE));
                return;
            }

            range.Borders.LineStyle = XlLineStyle.xlLineStyleNone;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;

            if (isHorizontalBorder)
            {
                range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            }

            if (isVerticalBorder)
            {
                range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            }

            FeatureUsageHelper.Update("EXCEL.BORDERS_VERTICAL_HORIZONTAL.ADD");
        }

        /// <summary>
        /// Requires a selection of exactly two areas, such as two blocks picked with Ctrl; any
        /// other count notifies and returns false.
        /// </summary>
        private bool CanSwap(Range selectedRanges)
        {
            if (selectedRanges.Areas.Count != 2)
            {
                _notificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_PLEASE_SELECT_EXACTLY_2_RANGES_TO_SWAP_THEIR_POSITIONS,
                    Translations.NOTIFICATION_TITLE_PLEASE_SELECT_EXACTLY_2_RANGES_TO_SWAP_THEIR_POSITIONS));
                return false;
            }

            return true;
        }

        /// <summary>
        /// The two ranges must have the same row count and the same column count; their positions
        /// and sheets are not compared.
        /// </summary>
        private bool CanSwap(Range beginRange, Range endRange)
        {
            if (beginRange.Rows.Count != endRange.Rows.Count || beginRange.Columns.Count != endRange.Columns.Count)
            {
                _notificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_THE_SELECTED_RANGES_MUST_HAVE_THE_SAME_DIMENSIONS,
                    Translations.NOTIFICATION_TITLE_THE_SELECTED_RANGES_MUST_HAVE_THE_SAME_DIMENSIONS));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Takes the two areas in selection order and cuts each down to the used range of its sheet
        /// before the format swap; an area with no overlap ends the command with a "no data"
        /// notice.
        /// </summary>
        private void SwapRangesFormat(Range selectedRanges)
        {
            Range beginRange = selectedRanges.Areas[1];
            Range endRange = selectedRanges.Areas[2];

            var sheetBegin = beginRange.Parent as Worksheet;
            if (sheetBegin != null)
            {
                beginRange = Application.Intersect(beginRange, sheetBegin.UsedRange);
            }

            var sheetEnd = endRange.Parent as Worksheet;
            if (sheetEnd != null)
            {
                endRange = Application.Intersect(endRange, sheetEnd.UsedRange);
            }

            if (beginRange == null || endRange == null)
            {
                _notificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_THE_SELECTED_RANGE_DOES_NOT_CONTAIN_ANY_DATA,
                    Translations.NOTIFICATION_TITLE_THE_SELECTED_RANGE_DOES_NOT_CONTAIN_ANY_DATA));
                return;
            }

            SwapRangesFormat(beginRange, endRange);
        }

        /// <summary>
        /// Like SwapRangesFormat, it cuts both areas down to the used range; the usage key is
        /// recorded only when DoSwapRanges reports a completed swap.
        /// </summary>
        private void SwapRanges(Range selectedRanges)
        {
            Range beginRange = selectedRanges.Areas[1];
            var worksheetBegin = beginRange.Parent as Worksheet;
            if (worksheetBegin != null)
            {
                beginRange = Application.Intersect(worksheetBegin.UsedRange, beginRange);
            }

            Range endRange = selectedRanges.Areas[2];
            var worksheetEnd = endRange.Parent as Worksheet;
            if (worksheetEnd != null)
            {
                endRange = Application.Intersect(worksheetEnd.UsedRange, endRange);
            }

            if (beginRange == null || endRange == null)
            {
                _notificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_THE_SELECTED_RANGE_DOES_NOT_CONTAIN_ANY_DATA,
                    Translations.NOTIFICATION_TITLE_THE_SELECTED_RANGE_DOES_NOT_CONTAIN_ANY_DATA));
                return;
            }

            if (!DoSwapRanges(beginRange, endRange))
            {
                return;
            }

            FeatureUsageHelper.Update("EXCEL.SWAP.RANGES.SWAP");
        }

        /// <summary>
        /// Swaps formats in three copy and PasteSpecial steps through a scratch area found from the
        /// temporary row and column constants, then clears the scratch formats. Values are not
        /// touched. The scratch area must be empty, but its formats are not checked before pasting.
        /// </summary>
        private void SwapRangesFormat(Range beginRange, Range endRange)
        {
            if (!CanSwap(beginRange, endRange))
            {
                return;
            }

            var puRangeBegin = new PuRange(beginRange);
            var puRangeEnd = new PuRange(endRange);

            var addressTempRange = GetEmptyRange(puRangeBegin, ConstantsExcel.TEMPORARY_ROW_INDEX, ConstantsExcel.TEMPORARY_COLUMN_INDEX);
            var tempRange = PuRange.Create(addressTempRange);

            // Copy and //Paste Formats - Beginning to TempRange 
            puRangeBegin.Range.Copy();
            tempRange.Range.PasteSpecial(XlPasteType.xlPasteFormats, XlPasteSpecialOperation.xlPasteSpecialOperationNone);

            // Copy and //Paste Formats - End to Begin 
            puRangeEnd.Range.Copy();
            puRangeBegin.Range.PasteSpecial(XlPasteType.xlPasteFormats, XlPasteSpecialOperation.xlPasteSpecialOperationNone);

            // Copy and //Paste Formats - TempRange to End 
            tempRange.Range.Copy();
            puRangeEnd.Range.PasteSpecial(XlPasteType.xlPasteFormats, XlPasteSpecialOperation.xlPasteSpecialOperationNone);

            // Clear temp range formats 
            tempRange.Range.ClearFormats();
            Application.Union(puRangeBegin.Range, puRangeEnd.Range).Select();

            FeatureUsageHelper.Update("EXCEL.SWAP.RANGES_FORMAT.SWAP");
        }

        /// <summary>
        /// An area counts as empty only when none of its cells has a value, as judged by
        /// PuCell.HasValue. The offset moves the area down by that many rows, and all reads go to
        /// the active sheet.
        /// </summary>
        private bool IsEmptyRange(PuRange puRange, int rowStart, int colStart, int offset = 0)
        {
            var cells = new List<PuCell>();
            var activeSheet = Application.ActiveWorkbook.GetWorksheet(ActiveSheet.Name);

            for (int r = 0; r < puRange.Rows; r++)
            {
                for (int c = 0; c < puRange.Columns; c++)
                {
                    var row = rowStart + r + offset;
                    var col = colStart + c;
                    var cell = new PuCell(activeSheet.Cells[row, col], row, col);
                    cells.Add(cell);
                }
            }

            return !cells.Any(puCell => puCell.HasValue);
        }

        /// <summary>
        /// Tests the single cell offset rows below rowStart in the given sheet.
        /// </summary>
        private bool IsEmptyCell(Worksheet sheet, int rowStart, int colStart, int offset)
        {
            var cell = new PuCell(sheet.Cells[rowStart + offset, colStart], rowStart + offset, colStart);
            return !cell.HasValue;
        }

        /// <summary>
        /// Exchanges the Left and Top of exactly two selected shapes, so each takes the other's
        /// top-left corner while its size stays as it was. Any other count notifies, using the same
        /// message as the range swap.
        /// </summary>
        private void SwapShapes(ShapeRange shapeRange)
        {
            if (shapeRange.Count != 2)
            {
                _notificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_PLEASE_SELECT_EXACTLY_2_RANGES_TO_SWAP_THEIR_POSITIONS,
                    Translations.NOTIFICATION_TITLE_PLEASE_SELECT_EXACTLY_2_RANGES_TO_SWAP_THEIR_POSITIONS));
                return;
            }

            var firstShape = shapeRange.Item(1);
            var secondShape = shapeRange.Item(2);

            // Both old values are read before either shape is moved, so the second assignment does
            // not read a position already overwritten.
            float secondLeft = secondShape.Left;
            float firstLeft = firstShape.Left;
            firstShape.Left = secondLeft;
            secondShape.Left = firstLeft;

            float secondTop = secondShape.Top;
            float firstTop = firstShape.Top;
            firstShape.Top = secondTop;
            secondShape.Top = firstTop;

            FeatureUsageHelper.Update("EXCEL.SWAP.SHAPES.SWAP");
        }

        private List<IOfficeShape> GetShapes(ShapeRange unGroupedShapes)
        {
            var ungroupedShapesList = new List<IOfficeShape>();
            foreach (Shape unGroupedShape in unGroupedShapes)
            {
                ungroupedShapesList.Add(new ExcelShape(unGroupedShape, _colorManager));
            }

            return ungroupedShapesList;
        }

        /// <summary>
        /// Swaps the outer column pair and works inward, one full-height column at a time, through
        /// DoSwapRanges. Example: 5 columns from column 2 stop at 2 + 5/2 = 4, so columns 2 and 6,
        /// then 3 and 5, are swapped and column 4 stays. The original full address is selected
        /// again at the end and a success notice is shown.
        /// </summary>
        private void FlipVertically(PuRange puRange)
        {
            using (ScreenFreezer.FreezeScreen(Application))
            {
                var fullAddress = puRange.FullAddress;

                var rowEnd = puRange.StartRow + puRange.Rows - 1;
                var columnEnd = puRange.StartColumn + puRange.Columns - 1;

                int columnBegin = puRange.StartColumn;
                int antiColumn = columnEnd;
                while (columnBegin < puRange.StartColumn + puRange.Columns / 2)
                {
                    string beginRangeAddress = ExcelCellAddressHelpers.GetRangeAddress(columnBegin, puRange.StartRow,
                        columnBegin, rowEnd);

                    string endRangeAddress = ExcelCellAddressHelpers.GetRangeAddress(antiColumn, puRange.StartRow, antiColumn,
                        rowEnd);

                    Range beginRange = puRange.Worksheet.Range[beginRangeAddress];
                    Range endRange = puRange.Worksheet.Range[endRangeAddress];

                    DoSwapRanges(beginRange, endRange);

                    ++columnBegin;
                    --antiColumn;
                }

                ActiveSheet.Range[fullAddress].Select();
                _notificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_RANGE_SUCCESSFULLY_FLIPPED_BY_COLUMNS,
                    Translations.NOTIFICATION_TITLE_RANGE_SUCCESSFULLY_FLIPPED_BY_COLUMNS,
                    NotificationType.Success));

                FeatureUsageHelper.Update("EXCEL.FLIP_RANGE.FLIP");
            }
        }

        /// <summary>
        /// Same pairing for rows: each pass swaps a full-width row with its mirror. With 4 rows
        /// from row 1 the loop stops at 1 + 4/2 = 3, so rows 1 and 4, then 2 and 3, are swapped.
        /// </summary>
        private void FlipHorizontally(PuRange puRange)
        {
            using (ScreenFreezer.FreezeScreen(Application))
            {
                var fullAddress = puRange.FullAddress;

                var rowEnd = puRange.StartRow + puRange.Rows - 1;
                var columnEnd = puRange.StartColumn + puRange.Columns - 1;

                var rowBegin = puRange.StartRow;
                var antiRow = rowEnd;
                while (rowBegin < puRange.StartRow + puRange.Rows / 2)
                {
                    string beginRangeAddress = ExcelCellAddressHelpers.GetRangeAddress(puRange.StartColumn, rowBegin, columnEnd,
                        rowBegin);

                    string endRangeAddress = ExcelCellAddressHelpers.GetRangeAddress(puRange.StartColumn, antiRow, columnEnd,
                        antiRow);

                    Range beginRange = puRange.Worksheet.Range[beginRangeAddress];
                    Range endRange = puRange.Worksheet.Range[endRangeAddress];

                    DoSwapRanges(beginRange, endRange);

                    ++rowBegin;
                    --antiRow;
                }

                ActiveSheet.Range[fullAddress].Select();

                _notificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_RANGE_SUCCESSFULLY_FLIPPED_BY_ROWS,
                    Translations.NOTIFICATION_TITLE_RANGE_SUCCESSFULLY_FLIPPED_BY_ROWS,
                    NotificationType.Success));

                FeatureUsageHelper.Update("EXCEL.FLIP_RANGE.FLIP");
            }
        }

        /// <summary>
        /// Rewrites each cell, column by column, as a case formula built by FormulaHelper. A
        /// formula cell has its leading "=" removed and is wrapped as an address-style parameter,
        /// so it keeps updating. A constant is wrapped as a string parameter and then reduced to
        /// its value. A formula already starting with the same function, such as =UPPER( for
        /// "UPPER", is skipped, so running the command twice wraps nothing twice.
        /// </summary>
        private void UpdateCaseWithFormula(PuRange puRange, string formulaName)
        {
            for (int column = puRange.StartColumn; column < puRange.StartColumn + puRange.Columns; column++)
            {
                for (int row = puRange.StartRow; row < puRange.StartRow + puRange.Rows; row++)
                {
                    Range currentCell = puRange.Worksheet.Cells[row, column];

                    var cellFormula = currentCell.Formula as string;

                    var useFormula = cellFormula.StartsWith("=");

                    if (useFormula)
                    {
                        if (cellFormula.StartsWith("=" + formulaName + "("))
                        {
                            continue;
                        }

                        cellFormula = cellFormula.Substring(startIndex: 1);
                    }

                    // The parameter type decides how the helper treats the content: literal text
                    // for constants, an expression for formulas without their "=".
                    ZalbeVik.Model.Formulas.FormulaParamStrBase formulaType1 = !useFormula
                        ? (ZalbeVik.Model.Formulas.FormulaParamStrBase)ZalbeVik.Model.Formulas.FormulaParamStr.Create(cellFormula)
                        : (ZalbeVik.Model.Formulas.FormulaParamStrBase)ZalbeVik.Model.Formulas.FormulaParamAddress.Create(cellFormula);
                    string str;
                    ZalbeVik.Model.Formulas.FormulaParamStrBase formulaType2;
                    switch (formulaName)
                    {
                        case "UPPER":
                            formulaType2 = formulaType1;
                            str = FormulaHelper.Upper(formulaType2);
                            break;
                        case "LOWER":
                            formulaType2 = formulaType1;
                            str = FormulaHelper.Lower(formulaType2);
                            break;
                        case "PROPER":
                            formulaType2 = formulaType1;
                            str = FormulaHelper.Proper(formulaType2);
                            break;
                        default:
                            // Any name other than UPPER, LOWER or PROPER leaves the whole method
                            // at the first cell with nothing changed.
                            return;
                    }


                    currentCell.SetFormula(str);
                    // For a cell that held a constant, reading Value2 gives the formula's result
                    // and writing it back replaces the formula with that plain value, so the cell
                    // ends up holding only the converted text.
                    if (!useFormula)
                        currentCell.Value2 = currentCell.Value2;
                }
            }
        }
    }
}
