/*
 * Builds a rectangular view of a worksheet block and reads every one of its cells once into PuCell
 * objects when the address is created. After that, all weight, count and sign queries run only
 * over that list and never go back to Excel. Range is the one member that asks Excel again, by
 * resolving AddressExcel on each access. Column and row filters compare against each PuCell's
 * ColumnIndex and RowIndex, so callers must pass indexes in the same scheme the constructor used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;
using PowerUser.Model.Excel;
using Microsoft.Office.Interop.Excel;
using PuCommon.Model.Logging;
using PuCommon.Model.Scientific;
using ZalbeVik.Model.Helpers;

namespace ZalbeVik.Model.COM
{
    /// <summary>
    /// Contains information about an Excel range with given address with possibly more than one cells.
    /// <remarks> Not necessarily is this address contiguous.</remarks>
    /// </summary>
    internal partial class PuAddress
    {
        public PuAddress(float left, float top,
                       string sheetName, string rangeName,
                       int rowIndexMin, int rowIndexMax,
                       int colIndexMin, int colIndexMax)
        {
            Left = left;
            Top = top;
            RangeName = rangeName;
            StartRow = rowIndexMin;
            StartColumn = colIndexMin;
            LastRow = rowIndexMax;
            LastColumn = colIndexMax;
            SheetName = sheetName;
            // The text is an absolute A1 reference with the sheet name in quotes. For example,
            // sheet Data, rows 5 to 7 and columns 2 to 3 give 'Data'!B5:C7 with one-based column
            // letters.
            AddressExcel = $"'{sheetName}'!{ExcelCellAddressHelpers.ColumnIndexToColumnLetter(colIndexMin, BaseIndex.One)}{rowIndexMin}:{ExcelCellAddressHelpers.ColumnIndexToColumnLetter(colIndexMax, BaseIndex.One)}{rowIndexMax}";

            List<PuCell> cells = new List<PuCell>();
            // The sheet is looked up by name in the active workbook, so the address must be built
            // while that workbook is active.
            var worksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(sheetName);
            // Cells are added row by row, left to right. A 3 by 2 block gives six PuCells, and the
            // inclusive bounds mean min equal to max still yields one cell.
            for (int row = rowIndexMin; row <= rowIndexMax; row++)
            {
                for (int col = colIndexMin; col <= colIndexMax; col++)
                {
                    cells.Add(new PuCell((Range)worksheet.Cells[row, col], row, col));
                }
            }

            Cells = cells;
        }

        /// <summary>
        /// The cells of the address, read when it was made.
        /// </summary>
        public IEnumerable<PuCell> Cells { get; }

        public float Left { get; set; }
        public float Top { get; set; }
        public string RangeName { get; }
        public int StartRow { get; }
        public int StartColumn { get; }
        public int LastRow { get; }
        public int LastColumn { get; }
        public string SheetName { get; }
        public string AddressExcel { get; }
        public Excel.Range Range => ConstantsExcel.Instance.Application.GetRange(AddressExcel);
        /// <summary>
        /// Inclusive bounds, so StartRow 5 and LastRow 7 give 3.
        /// </summary>
        public int Rows => LastRow - StartRow + 1;
        public int Columns => LastColumn - StartColumn + 1;

        /// <summary>
        /// Gets the cell by relative position to the top left corner of the range defined by the address.
        /// <para>e.g. The first cell has indexes (1,1)</para>
        /// </summary>
        public PuCell GetCell(int colIndex, int rowIndex)
        {
            // First throws InvalidOperationException when no cell matches.
            return Cells.Where(c => c.ColumnIndex == colIndex && c.RowIndex == rowIndex).First();
        }

        internal double GetTotalWeight()
            => GetWeight(Cells);

        internal double GetRowWeight(int rowIndex)
        {
            var columnCells = Cells.Where(c => c.RowIndex == rowIndex);
            return GetWeight(columnCells);
        }

        internal double GetColumnWeight(int columnIndex)
        {
            var columnCells = Cells.Where(c => c.ColumnIndex == columnIndex);
            return GetWeight(columnCells);
        }

        private double GetWeight(IEnumerable<PuCell> columnCells)
        {
            try
            {
                // Cells without a numeric value are skipped, and an empty set sums to 0. For
                // example, 2.5, text and -1 give 1.5.
                return columnCells.Where(puCell => puCell.HasDoubleValue).Sum(puCell => puCell.Value);
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
                // Any failure while summing is logged and reported as zero weight.
                return 0;
            }
        }

        /// <summary>
        /// Number of cells in the selection that have numeric values.
        /// </summary>
        public int GetSeriesWithValues(int colIndex)
            => Cells.Where(c => c.ColumnIndex == colIndex)
                    .Count(puCell => puCell.HasDoubleValue);

        internal bool HasAllMarketsTheSameNumberSign()
        {
            // Walks StartColumn through LastColumn and stops at the first column that mixes signs.
            for (int colIndex = StartColumn; colIndex < StartColumn + Columns; colIndex++)
            {
                if (!HasAllMarketsTheSameNumberSign(colIndex))
                {
                    return false;
                }
            }

            return true;
        }
        internal bool HasAllMarketsTheSameNumberSign(int columnIndex)
        {
            // The two flags record whether any positive or any negative value was seen. Zeros set
            // neither flag.
            var minValueIsPositive = false;
            var minValueIsNegative = false;
            foreach (var puCell in Cells.Where(c => c.ColumnIndex == columnIndex).Where(c => c.HasDoubleValue))
            {
                if (puCell.Value > 0)
                {
                    minValueIsPositive = true;
                }
                else if (puCell.Value < 0)
                {
                    minValueIsNegative = true;
                }
            }
            // Only a column with both signs fails. For example, 3, 0 and -1 give false, while 0, 0
            // or an empty column give true.
            if (minValueIsNegative && minValueIsPositive)
                return false;

            return true;
        }

        /// <summary>
        /// True when at least one numeric cell in the column is above zero. A column with no
        /// numbers gives false.
        /// </summary>
        internal bool IsAllSeriesPositive(int columnIndex)
            => Cells.Where(c => c.ColumnIndex == columnIndex)
                    .Where(c => c.HasDoubleValue)
                    .Any(puCell => puCell.Value > 0);


    }
}
