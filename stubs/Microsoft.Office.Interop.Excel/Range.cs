// Stand-in for Office's Microsoft.Office.Interop.Excel.Range (Office can't run here).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// One or more rectangular areas of cells on a worksheet. Reading and writing a range reads and writes
    /// the worksheet's cells. No formula is calculated: a cell given a formula has no value.
    /// </summary>
    public class Range : IEnumerable
    {
        private readonly RangeItemKind _itemKind;

        internal Range(Worksheet worksheet, IEnumerable<CellArea> areas, RangeItemKind itemKind)
        {
            Worksheet = worksheet;
            CellAreas = areas.ToList();
            _itemKind = itemKind;
        }

        /// <summary>
        /// The worksheet of the range.
        /// </summary>
        public Worksheet Worksheet { get; }

        /// <summary>
        /// The cells of the range.
        /// </summary>
        public Range Cells => new Range(Worksheet, CellAreas, RangeItemKind.Cells);

        /// <summary>
        /// The range taken row by row: Count counts rows, [i] is the i-th row.
        /// </summary>
        public Range Rows => new Range(Worksheet, CellAreas, RangeItemKind.Rows);

        /// <summary>
        /// The range taken column by column: Count counts columns, [i] is the i-th column.
        /// </summary>
        public Range Columns => new Range(Worksheet, CellAreas, RangeItemKind.Columns);

        /// <summary>
        /// The number of cells, or of rows or columns of the first area for Rows and Columns.
        /// </summary>
        public int Count
        {
            get
            {
                switch (_itemKind)
                {
                    case RangeItemKind.Rows:
                        return FirstArea.RowCount;
                    case RangeItemKind.Columns:
                        return FirstArea.ColumnCount;
                    default:
                        return (int)Math.Min(int.MaxValue, CellAreas.Sum(area => area.CellCount));
                }
            }
        }

        /// <summary>
        /// The areas of the range, each as a range.
        /// </summary>
        public Areas Areas => new Areas(CellAreas.Select(area => new Range(Worksheet, new[] { area }, RangeItemKind.Cells)));

        /// <summary>
        /// The absolute A1 reference of the range, such as "$A$1:$B$3" or "$A$1,$C$2" (several areas).
        /// </summary>
        public string Address => A1Reference.Format(CellAreas, true, true);

        /// <summary>
        /// The value of the first cell, or a 1-based two-dimensional array of the values of the first area.
        /// Setting a value writes it to every cell; setting an array writes it cell by cell.
        /// </summary>
        public dynamic Value2
        {
            get => Read(cell => cell?.Value);
            set => Write((object)value, (cell, item) =>
            {
                cell.Value = ToValue2(item);
                cell.Formula = null;
            });
        }

        /// <summary>
        /// The formula of the first cell ("=..."), or its constant as text; an array for several cells.
        /// Setting text that starts with "=" stores a formula; other text is stored as a constant.
        /// </summary>
        public dynamic Formula
        {
            get => Read(cell => cell?.Formula ?? Convert.ToString(cell?.Value, CultureInfo.InvariantCulture) ?? string.Empty);
            set => Write((object)value, SetFormula);
        }

        /// <summary>
        /// The number format of the cells, or null when the cells have different formats.
        /// </summary>
        public dynamic NumberFormat
        {
            get
            {
                var formats = CellAreas.SelectMany(area => Worksheet.GetCells(area).Select(cell => cell.NumberFormat)
                    .Concat(Worksheet.GetCells(area).Count() < area.CellCount
                        ? new[] { CellData.GeneralFormat }
                        : Array.Empty<string>()))
                    .Distinct()
                    .ToList();
                return formats.Count == 1 ? formats[0] : null;
            }
            set => Write((object)value, (cell, item) => cell.NumberFormat = Convert.ToString(item, CultureInfo.InvariantCulture) ?? CellData.GeneralFormat);
        }

        internal List<CellArea> CellAreas { get; }

        private CellArea FirstArea => CellAreas[0];

        /// <summary>
        /// The cell at a row and column counted from the range's first cell (both 1-based; the column may be
        /// given by its letters), or with one index the i-th cell, row or column of the range.
        /// </summary>
        public Range this[object RowIndex, object ColumnIndex = null]
        {
            get
            {
                var area = FirstArea;
                var index = Convert.ToInt32(RowIndex, CultureInfo.InvariantCulture);
                if (OptionalArgument.IsGiven(ColumnIndex))
                {
                    var column = ColumnIndex is string letters
                        ? A1Reference.ColumnNumber(letters)
                        : Convert.ToInt32(ColumnIndex, CultureInfo.InvariantCulture);
                    return Cell(area.Top + index - 1, area.Left + column - 1);
                }

                switch (_itemKind)
                {
                    case RangeItemKind.Rows:
                        return Area(new CellArea(area.Top + index - 1, area.Left, area.Top + index - 1, area.Right));
                    case RangeItemKind.Columns:
                        return Area(new CellArea(area.Top, area.Left + index - 1, area.Bottom, area.Left + index - 1));
                    default:
                        return Cell(area.Top + (index - 1) / area.ColumnCount, area.Left + (index - 1) % area.ColumnCount);
                }
            }
        }

        /// <summary>
        /// Enumerates the cells (row by row, area by area), or the rows or columns of the range.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (var area in CellAreas)
            {
                switch (_itemKind)
                {
                    case RangeItemKind.Rows:
                        for (var row = area.Top; row <= area.Bottom; row++)
                        {
                            yield return Area(new CellArea(row, area.Left, row, area.Right));
                        }

                        break;
                    case RangeItemKind.Columns:
                        for (var column = area.Left; column <= area.Right; column++)
                        {
                            yield return Area(new CellArea(area.Top, column, area.Bottom, column));
                        }

                        break;
                    default:
                        for (var row = area.Top; row <= area.Bottom; row++)
                        {
                            for (var column = area.Left; column <= area.Right; column++)
                            {
                                yield return Cell(row, column);
                            }
                        }

                        break;
                }
            }
        }

        private Range Cell(int row, int column)
        {
            return Area(new CellArea(row, column, row, column));
        }

        private Range Area(CellArea area)
        {
            if (area.Top < 1 || area.Left < 1 || area.Bottom > Worksheet.RowCount || area.Right > Worksheet.ColumnCount)
            {
                throw new COMException("The index is outside the worksheet.");
            }

            return new Range(Worksheet, new[] { area }, RangeItemKind.Cells);
        }

        private object Read(Func<CellData, object> read)
        {
            var area = FirstArea;
            if (area.CellCount == 1)
            {
                return read(Worksheet.GetCell(area.Top, area.Left));
            }

            var values = Array.CreateInstance(typeof(object), new[] { area.RowCount, area.ColumnCount }, new[] { 1, 1 });
            for (var row = 1; row <= area.RowCount; row++)
            {
                for (var column = 1; column <= area.ColumnCount; column++)
                {
                    values.SetValue(read(Worksheet.GetCell(area.Top + row - 1, area.Left + column - 1)), row, column);
                }
            }

            return values;
        }

        private void Write(object value, Action<CellData, object> write)
        {
            foreach (var area in CellAreas)
            {
                for (var row = 1; row <= area.RowCount; row++)
                {
                    for (var column = 1; column <= area.ColumnCount; column++)
                    {
                        var item = ItemAt(value, row, column);
                        Worksheet.ChangeCell(area.Top + row - 1, area.Left + column - 1, cell => write(cell, item));
                    }
                }
            }
        }

        private static object ItemAt(object value, int row, int column)
        {
            if (!(value is Array array) || value is string)
            {
                return value;
            }

            if (array.Rank == 1)
            {
                var index = array.GetLowerBound(0) + column - 1;
                return row == 1 && index <= array.GetUpperBound(0) ? array.GetValue(index) : null;
            }

            var rowIndex = array.GetLowerBound(0) + row - 1;
            var columnIndex = array.GetLowerBound(1) + column - 1;
            return rowIndex <= array.GetUpperBound(0) && columnIndex <= array.GetUpperBound(1)
                ? array.GetValue(rowIndex, columnIndex)
                : null;
        }

        /// <summary>
        /// Value2 holds numbers as double and dates as their serial number.
        /// </summary>
        private static object ToValue2(object item)
        {
            switch (item)
            {
                case DateTime date:
                    return date.ToOADate();
                case byte _:
                case short _:
                case int _:
                case long _:
                case float _:
                case decimal _:
                    return Convert.ToDouble(item, CultureInfo.InvariantCulture);
                default:
                    return item;
            }
        }

        private static void SetFormula(CellData cell, object item)
        {
            var text = Convert.ToString(item, CultureInfo.InvariantCulture) ?? string.Empty;
            if (text.StartsWith("=", StringComparison.Ordinal))
            {
                cell.Formula = text;
                cell.Value = null;
                return;
            }

            cell.Formula = null;
            if (text.Length == 0)
            {
                cell.Value = null;
            }
            else if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var number))
            {
                cell.Value = number;
            }
            else if (bool.TryParse(text, out var flag))
            {
                cell.Value = flag;
            }
            else
            {
                cell.Value = text;
            }
        }
    }
}
