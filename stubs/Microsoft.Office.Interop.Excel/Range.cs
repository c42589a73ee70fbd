// Stand-in for Office's Microsoft.Office.Interop.Excel.Range (Office can't run here).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// One or more rectangular areas of cells on a worksheet. Reading and writing a range reads and writes
    /// the worksheet's cells. No formula is calculated: a cell given a formula has no value.
    /// </summary>
    public class Range : IEnumerable, IFormatHolder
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
                        // Counts above int.MaxValue, such as all the cells of a sheet, are capped
                        // here. Excel's Count gives an overflow error there, and its CountLarge
                        // gives the full number.
                        return (int)Math.Min(int.MaxValue, CellAreas.Sum(area => area.CellCount));
                }
            }
        }

        /// <summary>
        /// The areas of the range, each as a range.
        /// </summary>
        public Areas Areas => new Areas(CellAreas.Select(area => new Range(Worksheet, new[] { area }, RangeItemKind.Cells)));

        /// <summary>
        /// The reference of the range, read as Address[RowAbsolute, ColumnAbsolute, ReferenceStyle, External,
        /// RelativeTo]: by default the absolute A1 reference, such as "$A$1:$B$3" or "$A$1,$C$2" (several areas).
        /// </summary>
        public RangeAddress Address => new RangeAddress(this);

        /// <summary>
        /// The value of the first cell, or a 1-based two-dimensional array of the values of the first area.
        /// Setting a value writes it to every cell; setting an array writes it cell by cell.
        /// </summary>
        public dynamic Value2
        {
            get => Read(cell => cell?.Value);
            set => WriteContent((object)value, (cell, item) =>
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
            set => WriteContent((object)value, SetFormula);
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

        /// <summary>
        /// The value of the first cell (a date when its number format shows a date), or a 1-based
        /// two-dimensional array of the values of the first area. Setting a date gives a General cell a date format.
        /// </summary>
        public dynamic Value
        {
            get => Read(cell => cell == null ? null : ToValue(cell));
            set => WriteContent((object)value, (cell, item) =>
            {
                cell.Value = ToValue2(item);
                cell.Formula = null;
                if (item is DateTime && cell.NumberFormat == CellData.GeneralFormat)
                {
                    cell.NumberFormat = NumberFormatText.DefaultDateFormat;
                }
            });
        }

        /// <summary>
        /// The text the cells show (their values through their number formats), or null when the cells show different texts.
        /// </summary>
        public dynamic Text => Distinct(cell => NumberFormatText.Format(cell?.Value, cell?.NumberFormat ?? CellData.GeneralFormat), string.Empty);

        /// <summary>
        /// The formula of the first cell in the user's language (here the stand-in's only language, English):
        /// the same as <see cref="Formula"/>.
        /// </summary>
        public dynamic FormulaLocal
        {
            get => Formula;
            set => Formula = value;
        }

        /// <summary>
        /// The array formula the first cell belongs to, or its formula. Setting it enters one array formula over each area.
        /// </summary>
        public dynamic FormulaArray
        {
            get
            {
                var area = FirstArea;
                var cell = Worksheet.GetCell(area.Top, area.Left);
                var array = cell?.ArrayArea;
                return array == null ? Formula : Worksheet.GetCell(array.Top, array.Left)?.Formula;
            }

            set
            {
                var text = Convert.ToString((object)value, CultureInfo.InvariantCulture) ?? string.Empty;
                if (!text.StartsWith("=", StringComparison.Ordinal))
                {
                    text = "=" + text;
                }

                foreach (var area in CellAreas)
                {
                    ForEachCell(area, cell =>
                    {
                        cell.Formula = text;
                        cell.Value = null;
                        cell.ArrayArea = area;
                    });
                }
            }
        }

        /// <summary>
        /// Whether the first cell belongs to an array formula.
        /// </summary>
        public dynamic HasArray => Worksheet.GetCell(FirstArea.Top, FirstArea.Left)?.ArrayArea != null;

        /// <summary>
        /// The whole array formula's range that the first cell belongs to.
        /// </summary>
        public Range CurrentArray => new Range(Worksheet, new[] { Worksheet.GetCell(FirstArea.Top, FirstArea.Left).ArrayArea }, RangeItemKind.Cells);

        /// <summary>
        /// The font of the cells.
        /// </summary>
        public Font Font => new Font(this);

        /// <summary>
        /// The fill of the cells.
        /// </summary>
        public Interior Interior => new Interior(this);

        /// <summary>
        /// The borders of the range.
        /// </summary>
        public Borders Borders => new Borders(this);

        /// <summary>
        /// The horizontal alignment of the cells (an <see cref="XlHAlign"/> value), or null when they differ.
        /// </summary>
        public dynamic HorizontalAlignment
        {
            get => GetFormat("HorizontalAlignment");
            set => SetFormat("HorizontalAlignment", Convert.ToInt32((object)value, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The vertical alignment of the cells (an <see cref="XlVAlign"/> value), or null when they differ.
        /// </summary>
        public dynamic VerticalAlignment
        {
            get => GetFormat("VerticalAlignment");
            set => SetFormat("VerticalAlignment", Convert.ToInt32((object)value, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Whether the text of the cells wraps, or null when they differ.
        /// </summary>
        public dynamic WrapText
        {
            get => GetFormat("WrapText");
            set => SetFormat("WrapText", Convert.ToBoolean((object)value, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The indent level of the cells, or null when they differ.
        /// </summary>
        public dynamic IndentLevel
        {
            get => GetFormat("IndentLevel");
            set => SetFormat("IndentLevel", Convert.ToInt32((object)value, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The conditional formats that apply to cells of the range.
        /// </summary>
        public FormatConditions FormatConditions => new FormatConditions(this);

        /// <summary>
        /// The data validation of the first cell.
        /// </summary>
        public Validation Validation => new Validation(Worksheet.GetCell(FirstArea.Top, FirstArea.Left));

        /// <summary>
        /// The worksheet of the range.
        /// </summary>
        public dynamic Parent => Worksheet;

        /// <summary>
        /// The row of the first cell.
        /// </summary>
        public int Row => FirstArea.Top;

        /// <summary>
        /// The column of the first cell.
        /// </summary>
        public int Column => FirstArea.Left;

        /// <summary>
        /// The whole rows of the range.
        /// </summary>
        public Range EntireRow => new Range(Worksheet,
            CellAreas.Select(area => new CellArea(area.Top, 1, area.Bottom, Worksheet.ColumnCount)), RangeItemKind.Cells);

        /// <summary>
        /// The whole columns of the range, taken column by column (Count counts columns).
        /// </summary>
        public Range EntireColumn => new Range(Worksheet,
            CellAreas.Select(area => new CellArea(1, area.Left, Worksheet.RowCount, area.Right)), RangeItemKind.Columns);

        /// <summary>
        /// The distance in points from the left edge of the sheet to the range.
        /// </summary>
        public dynamic Left => Worksheet.ColumnsWidth(1, FirstArea.Left - 1);

        /// <summary>
        /// The distance in points from the top of the sheet to the range.
        /// </summary>
        public dynamic Top => Worksheet.RowsHeight(1, FirstArea.Top - 1);

        /// <summary>
        /// The width in points of the first area (hidden columns have none).
        /// </summary>
        public dynamic Width => Worksheet.ColumnsWidth(FirstArea.Left, FirstArea.Right);

        /// <summary>
        /// Whether the rows (a range of whole rows) or columns (whole columns, or the whole sheet taken by columns) are hidden; null when some are.
        /// Setting it hides or shows them.
        /// </summary>
        public dynamic Hidden
        {
            get
            {
                var states = CellAreas.SelectMany(area => Worksheet.HiddenStates(area, _itemKind == RangeItemKind.Columns)).Distinct().ToList();
                return states.Count == 1 ? (object)states[0] : null;
            }

            set
            {
                var hidden = Convert.ToBoolean((object)value, CultureInfo.InvariantCulture);
                foreach (var area in CellAreas)
                {
                    Worksheet.SetHidden(area, hidden, _itemKind == RangeItemKind.Columns);
                }
            }
        }

        /// <summary>
        /// Whether the cells are merged: true when all are, false when none is, null otherwise.
        /// </summary>
        public dynamic MergeCells
        {
            get
            {
                var total = CellAreas.Sum(area => area.CellCount);
                var merged = CellAreas.Sum(area => Worksheet.MergeAreas.Select(area.Intersect).Where(part => part != null).Sum(part => part.CellCount));
                return merged == 0 ? false : merged == total ? (object)true : null;
            }
        }

        /// <summary>
        /// The merged area the first cell belongs to, or the range itself when that cell is not merged.
        /// </summary>
        public Range MergeArea
        {
            get
            {
                var area = Worksheet.MergeAreas.FirstOrDefault(merge => merge.Contains(FirstArea.Top, FirstArea.Left));
                return area == null ? this : new Range(Worksheet, new[] { area }, RangeItemKind.Cells);
            }
        }

        /// <summary>
        /// The defined name that refers to the range (a <see cref="Name"/>). Setting a text defines a workbook
        /// name that refers to the range.
        /// </summary>
        public dynamic Name
        {
            get => Worksheet.Names.FindByReference(ExternalReference) ?? Worksheet.Workbook.Names.FindByReference(ExternalReference)
                   ?? throw new COMException("No name refers to the range.");
            set => Worksheet.Workbook.Names.Add((object)value, ExternalReference);
        }

        /// <summary>
        /// The last cell of the block of filled (or empty) cells that starts at the first cell, in a direction,
        /// as Ctrl+arrow reaches it: End[XlDirection.xlDown].
        /// </summary>
        public IndexedProperty<XlDirection, object, Range> End =>
            new IndexedProperty<XlDirection, object, Range>((direction, unused) => EndCell(direction));

        internal string ExternalReference => "=" + A1Reference.QuoteSheet(Worksheet.Name) + "!" + A1Reference.Format(CellAreas, true, true);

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

            set => this[RowIndex, ColumnIndex].Value = value is Range range ? range.Value : value;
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

        /// <summary>
        /// The reference of the range (see <see cref="Address"/>).
        /// </summary>
        public string get_Address(object RowAbsolute = null, object ColumnAbsolute = null,
            XlReferenceStyle ReferenceStyle = XlReferenceStyle.xlA1, object External = null, object RelativeTo = null)
        {
            return Address[RowAbsolute, ColumnAbsolute, ReferenceStyle, External, RelativeTo];
        }

        /// <summary>
        /// Selects the range. Its sheet must be the active sheet of the active workbook.
        /// </summary>
        public void Select()
        {
            var workbook = Worksheet.Workbook;
            if (!ReferenceEquals(workbook.Application.ActiveWorkbook, workbook) || !ReferenceEquals(workbook.ActiveWorksheet, Worksheet))
            {
                throw new COMException("Select method of Range class failed: the sheet is not active.");
            }

            workbook.Selection = this;
        }

        /// <summary>
        /// Scrolls the window of the range's workbook so that the range's first cell is shown (the sheet must be active).
        /// </summary>
        public void Show()
        {
            var workbook = Worksheet.Workbook;
            if (!ReferenceEquals(workbook.ActiveWorksheet, Worksheet))
            {
                throw new COMException("Show method of Range class failed: the sheet is not active.");
            }

            var window = workbook.Windows[1];
            var visible = window.VisibleRange.CellAreas[0];
            if (!visible.Contains(FirstArea.Top, FirstArea.Left))
            {
                window.ScrollRow = FirstArea.Top;
                window.ScrollColumn = FirstArea.Left;
            }
        }

        /// <summary>
        /// Calculates the cells. The stand-in has no formula engine, so no value changes.
        /// </summary>
        public void Calculate()
        {
        }

        /// <summary>
        /// Clears the values, formulas and formats of the cells.
        /// </summary>
        public void Clear()
        {
            foreach (var area in WritableAreas())
            {
                Worksheet.ClearArea(area);
            }
        }

        /// <summary>
        /// Clears the formats (number format, font, fill, borders, alignment) of the cells.
        /// </summary>
        public void ClearFormats()
        {
            foreach (var area in WritableAreas())
            {
                ForEachCell(area, cell =>
                {
                    cell.NumberFormat = CellData.GeneralFormat;
                    cell.Formats.Clear();
                });
            }
        }

        /// <summary>
        /// Copies the range to a destination (its first cell is where the copy starts), or, without one,
        /// to the clipboard for a later paste.
        /// </summary>
        public dynamic Copy(object Destination = null)
        {
            if (Destination is Range destination)
            {
                destination.Worksheet.PasteCells(this, destination.FirstArea.Top, destination.FirstArea.Left, XlPasteType.xlPasteAll, false, false);
            }
            else
            {
                Worksheet.Workbook.Application.Clipboard = (this, false);
            }

            return true;
        }

        /// <summary>
        /// Moves the range to a destination (its first cell is where the cells go), or, without one, puts it
        /// on the clipboard: the next paste moves it.
        /// </summary>
        public dynamic Cut(object Destination = null)
        {
            if (Destination is Range destination)
            {
                destination.Worksheet.MoveCells(this, destination.FirstArea.Top, destination.FirstArea.Left);
            }
            else
            {
                Worksheet.Workbook.Application.Clipboard = (this, true);
            }

            return true;
        }

        /// <summary>
        /// Pastes a part of the copied range (formats, values, formulas) at the range's first cell, transposed
        /// when asked. A cut range is moved.
        /// </summary>
        public dynamic PasteSpecial(XlPasteType Paste = XlPasteType.xlPasteAll,
            XlPasteSpecialOperation Operation = XlPasteSpecialOperation.xlPasteSpecialOperationNone,
            object SkipBlanks = null, object Transpose = null)
        {
            var application = Worksheet.Workbook.Application;
            var (source, cut) = application.Clipboard;
            if (source == null)
            {
                throw new COMException("PasteSpecial method of Range class failed: nothing was copied.");
            }

            if (cut)
            {
                Worksheet.MoveCells(source, FirstArea.Top, FirstArea.Left);
                application.Clipboard = (null, false);
            }
            else
            {
                // Operation is ignored here. When Excel is given an operation, it adds, subtracts,
                // multiplies or divides the pasted values into the cells' values.
                Worksheet.PasteCells(source, FirstArea.Top, FirstArea.Left, Paste, OptionalArgument.IsTrue(SkipBlanks), OptionalArgument.IsTrue(Transpose));
            }

            return true;
        }

        /// <summary>
        /// Deletes the cells: the cells below move up or those to the right move left (by default up when the
        /// range is at least as wide as it is high).
        /// </summary>
        public dynamic Delete(object Shift = null)
        {
            foreach (var area in CellAreas.OrderByDescending(area => area.Top).ThenByDescending(area => area.Left).ToList())
            {
                var shiftUp = OptionalArgument.IsGiven(Shift)
                    ? Convert.ToInt32(Shift, CultureInfo.InvariantCulture) == (int)XlDeleteShiftDirection.xlShiftUp
                    : area.ColumnCount >= area.RowCount;
                Worksheet.DeleteCells(area, shiftUp);
            }

            return true;
        }

        /// <summary>
        /// The cells of the range of a kind: blank ones and ones with a formula (within the used range), or those
        /// not in hidden rows and columns. Excel's error when there are none.
        /// </summary>
        public Range SpecialCells(XlCellType Type, object Value = null)
        {
            // Value is ignored here, and only three kinds of cell are known. Excel also takes
            // kinds such as xlCellTypeConstants and xlCellTypeLastCell, and uses Value to keep
            // only numbers, text, logical values or errors.
            List<CellArea> areas;
            switch (Type)
            {
                case XlCellType.xlCellTypeVisible:
                    areas = CellAreas.SelectMany(Worksheet.VisibleAreas).ToList();
                    break;
                case XlCellType.xlCellTypeBlanks:
                    areas = CellRuns(cell => cell == null || !cell.HasContent);
                    break;
                case XlCellType.xlCellTypeFormulas:
                    areas = CellRuns(cell => cell?.Formula != null);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(Type), Type, "Not a kind of cell of the stand-in.");
            }

            if (areas.Count == 0)
            {
                throw new COMException("No cells were found.");
            }

            return new Range(Worksheet, areas, RangeItemKind.Cells);
        }

        /// <summary>
        /// The first cell after a cell (the first one by default) whose formula or value (LookIn) contains, or
        /// is (LookAt = 1), the text looked for (* and ? are wildcards), going row by row or column by column,
        /// forward or backward, around the range; null when none is.
        /// </summary>
        public Range Find(object What, object After = null, object LookIn = null, object LookAt = null,
            object SearchOrder = null, XlSearchDirection SearchDirection = XlSearchDirection.xlNext,
            object MatchCase = null, object MatchByte = null, object SearchFormat = null)
        {
            // Only * and ? are read as wildcards here. Excel also reads a tilde before them as a
            // literal * or ?.
            var pattern = "^" + (Convert.ToString(What, CultureInfo.InvariantCulture) ?? string.Empty)
                .Select(character => character == '*' ? ".*" : character == '?' ? "." : System.Text.RegularExpressions.Regex.Escape(character.ToString()))
                .Aggregate(string.Empty, string.Concat) + "$";
            // Here LookIn, LookAt and SearchOrder fall back to fixed defaults on every call, and
            // MatchByte and SearchFormat are ignored. Excel instead reuses the settings of its
            // previous Find when they are left out, and matches cell formats when SearchFormat is
            // true.
            var whole = OptionalArgument.IsGiven(LookAt) && Convert.ToInt32(LookAt, CultureInfo.InvariantCulture) == 1;
            if (!whole)
            {
                pattern = "^.*" + pattern.Substring(1, pattern.Length - 2) + ".*$";
            }

            var regex = new System.Text.RegularExpressions.Regex(pattern,
                (OptionalArgument.IsTrue(MatchCase) ? System.Text.RegularExpressions.RegexOptions.None : System.Text.RegularExpressions.RegexOptions.IgnoreCase)
                | System.Text.RegularExpressions.RegexOptions.Singleline);
            var inValues = OptionalArgument.IsGiven(LookIn) && Convert.ToInt32(LookIn, CultureInfo.InvariantCulture) == -4163;
            var byColumns = OptionalArgument.IsGiven(SearchOrder) && Convert.ToInt32(SearchOrder, CultureInfo.InvariantCulture) == (int)XlSearchOrder.xlByColumns;

            var cells = Worksheet.CellEntries()
                .Where(entry => CellAreas.Any(area => area.Contains(entry.Row, entry.Column)) && entry.Cell.HasContent)
                .Where(entry => regex.IsMatch(inValues || entry.Cell.Formula == null
                    ? NumberFormatText.Format(entry.Cell.Value, entry.Cell.NumberFormat)
                    : entry.Cell.Formula))
                .Select(entry => (Key: byColumns ? ((long)entry.Column << 32) | (uint)entry.Row : ((long)entry.Row << 32) | (uint)entry.Column, entry.Row, entry.Column))
                .OrderBy(entry => entry.Key)
                .ToList();
            if (cells.Count == 0)
            {
                return null;
            }

            var start = (After as Range)?.FirstArea ?? FirstArea;
            var startKey = byColumns ? ((long)start.Left << 32) | (uint)start.Top : ((long)start.Top << 32) | (uint)start.Left;
            var found = SearchDirection == XlSearchDirection.xlPrevious
                ? cells.LastOrDefault(entry => entry.Key < startKey) is var before && before.Key < startKey && before.Row > 0 ? before : cells.Last()
                : cells.FirstOrDefault(entry => entry.Key > startKey) is var after && after.Key > startKey && after.Row > 0 ? after : cells.First();
            return Cell(found.Row, found.Column);
        }

        /// <summary>
        /// Sets the width of whole columns to fit their longest text (the default width when they are empty).
        /// </summary>
        public dynamic AutoFit()
        {
            // Column widths are set here even when the range was taken by Rows, where Excel's
            // Rows.AutoFit fits row heights. The width comes from the number of characters shown,
            // not from the drawn width of the text.
            foreach (var area in CellAreas)
            {
                for (var column = area.Left; column <= area.Right; column++)
                {
                    var longest = Worksheet.CellEntries()
                        .Where(entry => entry.Column == column && entry.Row >= area.Top && entry.Row <= area.Bottom)
                        .Select(entry => NumberFormatText.Format(entry.Cell.Value, entry.Cell.NumberFormat).Length)
                        .DefaultIfEmpty(0)
                        .Max();
                    Worksheet.SetColumnWidth(column, longest == 0 ? (double?)null : Worksheet.CharactersToPoints(longest));
                }
            }

            return true;
        }

        /// <summary>
        /// Merges each area of the range into one cell (the merged areas it overlaps are taken into it), as the user does in Excel.
        /// </summary>
        public void Merge()
        {
            UnMerge();
            // Every merged cell keeps its value here. Excel keeps only the upper-left value of
            // each merged area and clears the rest.
            Worksheet.MergeAreas.AddRange(CellAreas);
        }

        /// <summary>
        /// Unmerges the merged areas that have cells in the range.
        /// </summary>
        public void UnMerge()
        {
            Worksheet.MergeAreas.RemoveAll(merge => CellAreas.Any(area => area.Intersect(merge) != null));
        }

        object IFormatHolder.GetFormat(string key)
        {
            return GetFormat(key);
        }

        void IFormatHolder.SetFormat(string key, object value)
        {
            SetFormat(key, value);
        }

        private object GetFormat(string key)
        {
            if (TryReadBorderKey(key, out var index, out var property))
            {
                var parts = BorderParts(index).ToList();
                var values = parts.SelectMany(part => Worksheet.GetCells(part.Area).Select(cell => cell.GetFormat(part.Prefix + property))
                        .Concat(Worksheet.GetCells(part.Area).Count() < part.Area.CellCount ? new[] { CellFormats.Default(part.Prefix + property) } : Array.Empty<object>()))
                    .Distinct()
                    .ToList();
                return values.Count == 1 ? values[0] : parts.Count == 0 ? CellFormats.Default(key) : null;
            }

            return Distinct(cell => cell == null ? CellFormats.Default(key) : cell.GetFormat(key), CellFormats.Default(key));
        }

        private void SetFormat(string key, object value)
        {
            if (TryReadBorderKey(key, out var index, out var property))
            {
                foreach (var part in BorderParts(index).ToList())
                {
                    ForEachCell(part.Area, cell => cell.Formats[part.Prefix + property] = value);
                }

                return;
            }

            foreach (var area in WritableAreas())
            {
                ForEachCell(area, cell => cell.Formats[key] = value);
            }
        }

        private static bool TryReadBorderKey(string key, out XlBordersIndex index, out string property)
        {
            index = 0;
            property = null;
            var match = System.Text.RegularExpressions.Regex.Match(key, @"^Border(\d+)\.(\w+)$");
            if (!match.Success)
            {
                return false;
            }

            index = (XlBordersIndex)int.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
            property = match.Groups[2].Value;
            return true;
        }

        /// <summary>
        /// The cells whose own edges make a border of the range, with the key prefix of those edges.
        /// </summary>
        private IEnumerable<(CellArea Area, string Prefix)> BorderParts(XlBordersIndex index)
        {
            foreach (var area in WritableAreas())
            {
                switch (index)
                {
                    case XlBordersIndex.xlEdgeLeft:
                        yield return (new CellArea(area.Top, area.Left, area.Bottom, area.Left), CellFormats.BorderKey(index, string.Empty));
                        break;
                    case XlBordersIndex.xlEdgeTop:
                        yield return (new CellArea(area.Top, area.Left, area.Top, area.Right), CellFormats.BorderKey(index, string.Empty));
                        break;
                    case XlBordersIndex.xlEdgeBottom:
                        yield return (new CellArea(area.Bottom, area.Left, area.Bottom, area.Right), CellFormats.BorderKey(index, string.Empty));
                        break;
                    case XlBordersIndex.xlEdgeRight:
                        yield return (new CellArea(area.Top, area.Right, area.Bottom, area.Right), CellFormats.BorderKey(index, string.Empty));
                        break;
                    case XlBordersIndex.xlInsideVertical when area.ColumnCount > 1:
                        yield return (new CellArea(area.Top, area.Left, area.Bottom, area.Right - 1), CellFormats.BorderKey(XlBordersIndex.xlEdgeRight, string.Empty));
                        yield return (new CellArea(area.Top, area.Left + 1, area.Bottom, area.Right), CellFormats.BorderKey(XlBordersIndex.xlEdgeLeft, string.Empty));
                        break;
                    case XlBordersIndex.xlInsideHorizontal when area.RowCount > 1:
                        yield return (new CellArea(area.Top, area.Left, area.Bottom - 1, area.Right), CellFormats.BorderKey(XlBordersIndex.xlEdgeBottom, string.Empty));
                        yield return (new CellArea(area.Top + 1, area.Left, area.Bottom, area.Right), CellFormats.BorderKey(XlBordersIndex.xlEdgeTop, string.Empty));
                        break;
                }
            }
        }

        /// <summary>
        /// The areas a change of every cell reaches: whole rows or columns are limited to the used range
        /// (the stand-in keeps no row or column formats).
        /// </summary>
        private IEnumerable<CellArea> WritableAreas()
        {
            var used = Worksheet.UsedArea;
            foreach (var area in CellAreas)
            {
                if (!area.SpansAllRows && !area.SpansAllColumns)
                {
                    yield return area;
                }
                else if (used != null && area.Intersect(used) is CellArea part)
                {
                    yield return part;
                }
            }
        }

        private void ForEachCell(CellArea area, Action<CellData> change)
        {
            for (var row = area.Top; row <= area.Bottom; row++)
            {
                for (var column = area.Left; column <= area.Right; column++)
                {
                    Worksheet.ChangeCell(row, column, change);
                }
            }
        }

        /// <summary>
        /// One value read over all cells (cells without content give the empty value), or null when they differ.
        /// </summary>
        private object Distinct(Func<CellData, object> read, object emptyValue)
        {
            var values = CellAreas.SelectMany(area => Worksheet.GetCells(area).Select(read)
                    .Concat(Worksheet.GetCells(area).Count() < area.CellCount ? new[] { emptyValue } : Array.Empty<object>()))
                .Distinct()
                .ToList();
            return values.Count == 1 ? values[0] : null;
        }

        /// <summary>
        /// The cells of the range (within the used range) that match, as runs of cells on each row.
        /// </summary>
        private List<CellArea> CellRuns(Func<CellData, bool> matches)
        {
            var used = Worksheet.UsedArea;
            var runs = new List<CellArea>();
            if (used == null)
            {
                return runs;
            }

            foreach (var area in CellAreas.Select(area => area.Intersect(used)).Where(area => area != null))
            {
                for (var row = area.Top; row <= area.Bottom; row++)
                {
                    var start = 0;
                    for (var column = area.Left; column <= area.Right + 1; column++)
                    {
                        var match = column <= area.Right && matches(Worksheet.GetCell(row, column));
                        if (match && start == 0)
                        {
                            start = column;
                        }
                        else if (!match && start != 0)
                        {
                            runs.Add(new CellArea(row, start, row, column - 1));
                            start = 0;
                        }
                    }
                }
            }

            return runs;
        }

        private Range EndCell(XlDirection direction)
        {
            var area = FirstArea;
            var filled = new HashSet<int>(Worksheet.CellEntries()
                .Where(entry => entry.Column == area.Left && entry.Cell.HasContent)
                .Select(entry => entry.Row));
            // Only xlUp moves upward here. xlToLeft and xlToRight are walked down the first column
            // like xlDown, whereas Excel moves along the row for them.
            var step = direction == XlDirection.xlUp ? -1 : 1;
            var row = area.Top;
            var last = step < 0 ? 1 : Worksheet.RowCount;
            if (row == last)
            {
                return Cell(row, area.Left);
            }

            if (filled.Contains(row) && filled.Contains(row + step))
            {
                while (row != last && filled.Contains(row + step))
                {
                    row += step;
                }
            }
            else
            {
                row += step;
                var next = step < 0 ? filled.Where(r => r <= row).DefaultIfEmpty(last).Max() : filled.Where(r => r >= row).DefaultIfEmpty(last).Min();
                row = next;
            }

            return Cell(row, area.Left);
        }

        private static object ToValue(CellData cell)
        {
            return cell.Value is double number && NumberFormatText.IsDateFormat(cell.NumberFormat)
                ? DateTime.FromOADate(number)
                : cell.Value;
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
            foreach (var area in WritableAreas())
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

        /// <summary>
        /// Writes values or formulas to the cells, then raises the application's SheetChange for the range.
        /// </summary>
        private void WriteContent(object value, Action<CellData, object> write)
        {
            Write(value, write);
            Worksheet.Workbook.Application.OnSheetChange(this);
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
                case Range range:
                    return range.Value2;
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

            // Only invariant-culture numbers and true/false become typed constants here. Excel
            // also reads dates, percentages and currency typed as text.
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
