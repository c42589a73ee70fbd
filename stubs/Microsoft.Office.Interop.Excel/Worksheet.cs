// Stand-in for Office's Microsoft.Office.Interop.Excel.Worksheet (Office can't run here).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A worksheet of a workbook: it holds its cells (only those with content or formats), its shapes, its
    /// merged areas, conditional formats and names, its hidden rows and columns and its column widths.
    /// </summary>
    public class Worksheet : _Worksheet
    {
        /// <summary>
        /// The number of rows of a sheet.
        /// </summary>
        internal const int RowCount = 1048576;

        /// <summary>
        /// The number of columns of a sheet.
        /// </summary>
        internal const int ColumnCount = 16384;

        /// <summary>
        /// Excel's standard column width in points (8.43 characters, 64 pixels).
        /// </summary>
        private const double StandardWidth = 48;

        /// <summary>
        /// Excel's standard row height in points (20 pixels).
        /// </summary>
        private const double StandardHeight = 15;

        private Dictionary<(int Row, int Column), CellData> _cells = new Dictionary<(int Row, int Column), CellData>();
        private readonly HashSet<int> _hiddenRows = new HashSet<int>();
        private readonly HashSet<int> _hiddenColumns = new HashSet<int>();
        private readonly Dictionary<int, double> _columnWidths = new Dictionary<int, double>();

        internal Worksheet(Workbook workbook, string name)
        {
            Workbook = workbook;
            Name = name;
            Shapes = new Shapes(this);
            Range = new IndexedProperty<object, object, Range>(GetRange);
        }

        /// <summary>
        /// The name of the sheet.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The shapes on the sheet.
        /// </summary>
        public Shapes Shapes { get; }

        /// <summary>
        /// All cells of the sheet.
        /// </summary>
        public Range Cells => new Range(this, new[] { new CellArea(1, 1, RowCount, ColumnCount) }, RangeItemKind.Cells);

        /// <summary>
        /// The range at an A1 reference (Range["B2:C4"]), or spanning two cells or ranges (Range[cell1, cell2]).
        /// </summary>
        public IndexedProperty<object, object, Range> Range { get; }

        /// <summary>
        /// All rows of the sheet: Count counts them.
        /// </summary>
        public Range Rows => new Range(this, new[] { new CellArea(1, 1, RowCount, ColumnCount) }, RangeItemKind.Rows);

        /// <summary>
        /// All columns of the sheet: Count counts them.
        /// </summary>
        public Range Columns => new Range(this, new[] { new CellArea(1, 1, RowCount, ColumnCount) }, RangeItemKind.Columns);

        /// <summary>
        /// The names defined for this sheet only.
        /// </summary>
        public Names Names { get; } = new Names();

        /// <summary>
        /// The position of the sheet in its workbook (from 1).
        /// </summary>
        public int Index => Workbook.Sheets.IndexOf(this) + 1;

        /// <summary>
        /// The range from the first to the last cell with content or formats (A1 on an empty sheet).
        /// </summary>
        public Range UsedRange => new Range(this, new[] { UsedArea ?? new CellArea(1, 1, 1, 1) }, RangeItemKind.Cells);

        internal Workbook Workbook { get; }

        internal List<CellArea> MergeAreas { get; } = new List<CellArea>();

        internal List<FormatCondition> FormatConditionList { get; } = new List<FormatCondition>();

        /// <summary>
        /// The area from the first to the last cell the sheet keeps, or null when it keeps none.
        /// </summary>
        internal CellArea UsedArea => _cells.Count == 0
            ? null
            : new CellArea(_cells.Keys.Min(key => key.Row), _cells.Keys.Min(key => key.Column),
                _cells.Keys.Max(key => key.Row), _cells.Keys.Max(key => key.Column));

        /// <summary>
        /// Makes the sheet the active sheet of its workbook, and the workbook the active one.
        /// </summary>
        public void Activate()
        {
            Workbook.Activate(this);
        }

        /// <summary>
        /// Selects the sheet: it becomes the active sheet.
        /// </summary>
        public void Select(object Replace = null)
        {
            Workbook.Activate(this);
        }

        /// <summary>
        /// The charts embedded in the sheet.
        /// </summary>
        public ChartObjects ChartObjects()
        {
            return new ChartObjects(Shapes);
        }

        /// <summary>
        /// Copies the sheet (cells, formats, names, hidden rows and columns, widths, merged areas and its shapes'
        /// names, kinds, places, texts and alternative texts) before or after a sheet, possibly of another
        /// workbook. The copy, named like the sheet with " (2)" when the name is taken, becomes the active sheet.
        /// </summary>
        public void Copy(object Before = null, object After = null)
        {
            var anchor = (Before as Worksheet) ?? (After as Worksheet)
                         ?? throw new COMException("Copy needs a sheet to copy before or after.");
            var target = anchor.Workbook;
            var copyName = Name;
            for (var number = 2; target.FindSheet(copyName) != null; number++)
            {
                copyName = Name + " (" + number + ")";
            }

            var copy = new Worksheet(target, copyName);
            foreach (var entry in _cells)
            {
                copy._cells[entry.Key] = entry.Value.Clone();
            }

            copy._hiddenRows.UnionWith(_hiddenRows);
            copy._hiddenColumns.UnionWith(_hiddenColumns);
            foreach (var width in _columnWidths)
            {
                copy._columnWidths[width.Key] = width.Value;
            }

            copy.MergeAreas.AddRange(MergeAreas);
            foreach (Name name in Names)
            {
                copy.Names.Add(name.DefinedName, name.RefersTo, name.Visible);
            }

            copy.Shapes.CopyFrom(Shapes);
            var index = target.Sheets.IndexOf(anchor) + (Before is Worksheet ? 0 : 1);
            target.Sheets.Insert(index, copy);
            target.Activate(copy);
            target.Saved = false;
        }

        /// <summary>
        /// Pastes the clipboard's cells at a destination (the selection when none is given), or, with Link, formulas
        /// that refer to them (absolute for one cell, relative for several, as Excel's paste link); Excel's error
        /// when no cells were copied.
        /// </summary>
        public void Paste(object Destination = null, object Link = null)
        {
            var destination = Destination as Range ?? Workbook.Selection as Range
                              ?? throw new COMException("Paste method of Worksheet class failed: nowhere to paste.");
            if (!OptionalArgument.IsTrue(Link))
            {
                destination.PasteSpecial();
                return;
            }

            var source = Workbook.Application.Clipboard.Range
                         ?? throw new COMException("Paste method of Worksheet class failed: nothing was copied.");
            var area = source.CellAreas[0];
            var absolute = area.CellCount == 1;
            var prefix = ReferenceEquals(source.Worksheet, this) ? string.Empty : A1Reference.QuoteSheet(source.Worksheet.Name) + "!";
            var top = destination.CellAreas[0].Top;
            var left = destination.CellAreas[0].Left;
            for (var row = area.Top; row <= area.Bottom; row++)
            {
                for (var column = area.Left; column <= area.Right; column++)
                {
                    var formula = "=" + prefix + A1Reference.CellName(row, column, absolute, absolute);
                    ChangeCell(top + row - area.Top, left + column - area.Left, cell =>
                    {
                        cell.Formula = formula;
                        cell.Value = null;
                    });
                }
            }
        }

        internal CellData GetCell(int row, int column)
        {
            return _cells.TryGetValue((row, column), out var cell) ? cell : null;
        }

        internal IEnumerable<CellData> GetCells(CellArea area)
        {
            return _cells.Where(entry => area.Contains(entry.Key.Row, entry.Key.Column)).Select(entry => entry.Value);
        }

        /// <summary>
        /// Changes one cell; a cell left without content is dropped. The workbook is then no longer saved.
        /// </summary>
        internal void ChangeCell(int row, int column, System.Action<CellData> change)
        {
            var cell = GetCell(row, column) ?? new CellData();
            change(cell);
            if (cell.IsEmpty)
            {
                _cells.Remove((row, column));
            }
            else
            {
                _cells[(row, column)] = cell;
            }

            Workbook.Saved = false;
        }

        /// <summary>
        /// Resolves an A1 reference or a defined name of the workbook. As a sheet's Range, the reference (given or
        /// through the name) must be to cells of this sheet; as the application's Range (anySheet), a reference to
        /// another sheet is resolved on that sheet.
        /// </summary>
        internal Range Resolve(string reference, bool anySheet = false)
        {
            if (A1Reference.TryParse(reference, out var sheetName, out var areas))
            {
                var sheet = sheetName == null ? this : Workbook.FindSheet(sheetName);
                if (sheet != null && (anySheet || ReferenceEquals(sheet, this)))
                {
                    return new Range(sheet, areas, RangeItemKind.Cells);
                }
            }
            else if ((Names.Find(reference) ?? Workbook.Names.Find(reference)) is Name name && name.RefersTo != reference)
            {
                return Resolve(name.RefersTo, anySheet);
            }

            throw new COMException($"'{reference}' is not a reference to cells of the sheet.");
        }

        internal IEnumerable<(int Row, int Column, CellData Cell)> CellEntries()
        {
            return _cells.Select(entry => (entry.Key.Row, entry.Key.Column, entry.Value)).ToList();
        }

        /// <summary>
        /// The width in points of columns (hidden ones have none).
        /// </summary>
        internal double ColumnsWidth(int first, int last)
        {
            var total = 0.0;
            if (last < first)
            {
                return total;
            }

            total = (last - first + 1) * StandardWidth;
            foreach (var width in _columnWidths.Where(width => width.Key >= first && width.Key <= last))
            {
                total += width.Value - StandardWidth;
            }

            foreach (var column in _hiddenColumns.Where(column => column >= first && column <= last))
            {
                total -= ColumnWidth(column);
            }

            return total;
        }

        /// <summary>
        /// The height in points of rows (hidden ones have none).
        /// </summary>
        internal double RowsHeight(int first, int last)
        {
            return last < first ? 0 : (last - first + 1 - _hiddenRows.Count(row => row >= first && row <= last)) * StandardHeight;
        }

        /// <summary>
        /// The last column (or row) that starts within a size in points from the sheet's start (at least the first).
        /// </summary>
        internal int LastFitting(double size, bool columns)
        {
            var count = columns ? ColumnCount : RowCount;
            var total = 0.0;
            var index = 1;
            while (index < count)
            {
                total += columns ? (_hiddenColumns.Contains(index) ? 0 : ColumnWidth(index)) : (_hiddenRows.Contains(index) ? 0 : StandardHeight);
                if (total >= size)
                {
                    break;
                }

                index++;
            }

            return index;
        }

        internal void SetColumnWidth(int column, double? width)
        {
            if (width.HasValue)
            {
                _columnWidths[column] = width.Value;
            }
            else
            {
                _columnWidths.Remove(column);
            }
        }

        /// <summary>
        /// The width in points of a column that fits a number of characters of the standard font
        /// (7 pixels a character and 5 of margin).
        /// </summary>
        internal static double CharactersToPoints(int characters)
        {
            return (characters * 7 + 5) * 0.75;
        }

        /// <summary>
        /// Whether each row (an area of whole rows) or column (whole columns) is hidden.
        /// </summary>
        internal IEnumerable<bool> HiddenStates(CellArea area, bool byColumns)
        {
            if (area.SpansAllColumns && !(byColumns && area.SpansAllRows))
            {
                return Enumerable.Range(area.Top, area.RowCount).Select(row => _hiddenRows.Contains(row));
            }

            if (area.SpansAllRows)
            {
                return Enumerable.Range(area.Left, area.ColumnCount).Select(column => _hiddenColumns.Contains(column));
            }

            throw new COMException("Only whole rows or columns are hidden.");
        }

        internal void SetHidden(CellArea area, bool hidden, bool byColumns)
        {
            if (!area.SpansAllColumns && !area.SpansAllRows)
            {
                throw new COMException("Only whole rows or columns are hidden.");
            }

            var rows = area.SpansAllColumns && !(byColumns && area.SpansAllRows);
            var set = rows ? _hiddenRows : _hiddenColumns;
            var first = rows ? area.Top : area.Left;
            var last = rows ? area.Bottom : area.Right;
            if (hidden)
            {
                set.UnionWith(Enumerable.Range(first, last - first + 1));
            }
            else
            {
                set.RemoveWhere(index => index >= first && index <= last);
            }
        }

        /// <summary>
        /// The parts of an area outside hidden rows and columns.
        /// </summary>
        internal IEnumerable<CellArea> VisibleAreas(CellArea area)
        {
            var rows = Runs(area.Top, area.Bottom, _hiddenRows).ToList();
            var columns = Runs(area.Left, area.Right, _hiddenColumns).ToList();
            return rows.SelectMany(row => columns.Select(column => new CellArea(row.First, column.First, row.Last, column.Last)));
        }

        internal void ClearArea(CellArea area)
        {
            foreach (var key in _cells.Keys.Where(key => area.Contains(key.Row, key.Column)).ToList())
            {
                _cells.Remove(key);
            }

            Workbook.Saved = false;
        }

        /// <summary>
        /// Pastes the first area of a copied range with its first cell at a row and column: everything, the
        /// formats, or the values or formulas with the number formats; relative references of formulas follow.
        /// </summary>
        internal void PasteCells(Range source, int top, int left, XlPasteType paste, bool skipBlanks, bool transpose)
        {
            var area = source.CellAreas[0];
            var copied = source.Worksheet.CellEntries().Where(entry => area.Contains(entry.Row, entry.Column)).ToList();
            var targetArea = transpose
                ? new CellArea(top, left, top + area.ColumnCount - 1, left + area.RowCount - 1)
                : new CellArea(top, left, top + area.RowCount - 1, left + area.ColumnCount - 1);
            if (paste == XlPasteType.xlPasteAll && !skipBlanks)
            {
                ClearArea(targetArea);
            }

            foreach (var entry in copied)
            {
                var rowOffset = entry.Row - area.Top;
                var columnOffset = entry.Column - area.Left;
                var row = top + (transpose ? columnOffset : rowOffset);
                var column = left + (transpose ? rowOffset : columnOffset);
                if (row > RowCount || column > ColumnCount || (skipBlanks && !entry.Cell.HasContent))
                {
                    continue;
                }

                var from = entry.Cell;
                var formula = from.Formula == null
                    ? null
                    : FormulaReferences.Convert(
                        FormulaReferences.Convert(from.Formula, XlReferenceStyle.xlA1, XlReferenceStyle.xlR1C1, null, entry.Row, entry.Column),
                        XlReferenceStyle.xlR1C1, XlReferenceStyle.xlA1, null, row, column);
                ChangeCell(row, column, cell =>
                {
                    if (paste == XlPasteType.xlPasteAll || paste == XlPasteType.xlPasteFormats)
                    {
                        cell.Formats.Clear();
                        foreach (var format in from.Formats)
                        {
                            cell.Formats[format.Key] = format.Value;
                        }
                    }

                    if (paste != XlPasteType.xlPasteFormats)
                    {
                        cell.Value = from.Value;
                        cell.Formula = paste == XlPasteType.xlPasteValuesAndNumberFormats ? null : formula;
                        cell.ArrayArea = null;
                    }

                    cell.NumberFormat = from.NumberFormat;
                });
            }
        }

        /// <summary>
        /// Moves the first area of a range with its first cell to a row and column: the source cells are cleared.
        /// </summary>
        internal void MoveCells(Range source, int top, int left)
        {
            var area = source.CellAreas[0];
            var moved = source.Worksheet.CellEntries().Where(entry => area.Contains(entry.Row, entry.Column)).ToList();
            source.Worksheet.ClearArea(area);
            ClearArea(new CellArea(top, left, Math.Min(RowCount, top + area.RowCount - 1), Math.Min(ColumnCount, left + area.ColumnCount - 1)));
            foreach (var entry in moved)
            {
                var row = top + entry.Row - area.Top;
                var column = left + entry.Column - area.Left;
                if (row <= RowCount && column <= ColumnCount)
                {
                    _cells[(row, column)] = entry.Cell;
                }
            }

            Workbook.Saved = false;
        }

        /// <summary>
        /// Deletes the cells of an area: the cells below it move up, or those to its right move left.
        /// </summary>
        internal void DeleteCells(CellArea area, bool shiftUp)
        {
            var cells = new Dictionary<(int Row, int Column), CellData>();
            foreach (var entry in _cells)
            {
                var (row, column) = entry.Key;
                if (area.Contains(row, column))
                {
                    continue;
                }

                if (shiftUp && column >= area.Left && column <= area.Right && row > area.Bottom)
                {
                    row -= area.RowCount;
                }
                else if (!shiftUp && row >= area.Top && row <= area.Bottom && column > area.Right)
                {
                    column -= area.ColumnCount;
                }

                cells[(row, column)] = entry.Value;
            }

            _cells = cells;
            MergeAreas.RemoveAll(merge => merge.Intersect(area) != null);
            Workbook.Saved = false;
        }

        private double ColumnWidth(int column)
        {
            return _columnWidths.TryGetValue(column, out var width) ? width : StandardWidth;
        }

        private static IEnumerable<(int First, int Last)> Runs(int first, int last, HashSet<int> hidden)
        {
            var start = first;
            foreach (var index in hidden.Where(index => index >= first && index <= last).OrderBy(index => index))
            {
                if (index > start)
                {
                    yield return (start, index - 1);
                }

                start = index + 1;
            }

            if (start <= last)
            {
                yield return (start, last);
            }
        }

        private Range GetRange(object cell1, object cell2)
        {
            var first = ToRange(cell1);
            if (!OptionalArgument.IsGiven(cell2))
            {
                return first;
            }

            var second = ToRange(cell2);
            var areas = first.CellAreas.Concat(second.CellAreas).ToList();
            var span = new CellArea(areas.Min(a => a.Top), areas.Min(a => a.Left), areas.Max(a => a.Bottom),
                areas.Max(a => a.Right));
            return new Range(this, new[] { span }, RangeItemKind.Cells);
        }

        private Range ToRange(object cell)
        {
            switch (cell)
            {
                case Range range:
                    return range;
                case string reference:
                    return Resolve(reference);
                default:
                    throw new COMException("A range is given by an A1 reference or a Range.");
            }
        }
    }
}
