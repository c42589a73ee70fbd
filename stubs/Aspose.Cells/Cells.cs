// Stand-in for Aspose's Aspose.Cells.Cells (Aspose.Cells is paid and not used here).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using X = DocumentFormat.OpenXml.Spreadsheet;

namespace Aspose.Cells
{
    /// <summary>
    /// The cells of a sheet, as the file holds them (values and style indexes), indexed from 0.
    /// </summary>
    public class Cells
    {
        /// <summary>
        /// The width of a digit of the default font (Calibri 11), in pixels: Excel's unit of column widths.
        /// </summary>
        private const double MaxDigitWidth = 7;

        private readonly Dictionary<(int Row, int Column), (object Value, uint Style)> _cells =
            new Dictionary<(int Row, int Column), (object Value, uint Style)>();

        private readonly Dictionary<int, double> _rowHeights = new Dictionary<int, double>();
        private readonly List<X.Column> _columns = new List<X.Column>();
        private readonly double _defaultRowHeight = 15;
        private readonly double _defaultColumnWidthPixels = 64;

        internal Cells(Worksheet worksheet, X.Worksheet sheetXml)
        {
            Worksheet = worksheet;
            var sharedStrings = worksheet.Workbook.Document.WorkbookPart.SharedStringTablePart?.SharedStringTable?
                .Elements<X.SharedStringItem>().Select(item => item.InnerText).ToList() ?? new List<string>();
            var format = sheetXml?.GetFirstChild<X.SheetFormatProperties>();
            if (format != null)
            {
                _defaultRowHeight = format.DefaultRowHeight?.Value ?? _defaultRowHeight;
                _defaultColumnWidthPixels = format.DefaultColumnWidth != null
                    ? WidthToPixels(format.DefaultColumnWidth.Value)
                    : Math.Ceiling(((format.BaseColumnWidth?.Value ?? 8) * MaxDigitWidth + 5) / 8) * 8;
            }

            _columns.AddRange(sheetXml?.Elements<X.Columns>().SelectMany(columns => columns.Elements<X.Column>()) ?? Enumerable.Empty<X.Column>());
            var data = sheetXml?.GetFirstChild<X.SheetData>();
            if (data == null)
            {
                return;
            }

            foreach (var row in data.Elements<X.Row>().Where(row => row.RowIndex != null && (row.Height != null || (row.Hidden?.Value ?? false))))
            {
                _rowHeights[(int)row.RowIndex.Value - 1] = (row.Hidden?.Value ?? false) ? 0 : row.Height.Value;
            }

            foreach (var cell in data.Descendants<X.Cell>())
            {
                if (CellReference.TryParse(cell.CellReference?.Value, out var row, out var column))
                {
                    _cells[(row, column)] = (ReadValue(cell, sharedStrings), cell.StyleIndex?.Value ?? 0);
                }
            }
        }

        /// <summary>
        /// The cell at a 0-based row and column.
        /// </summary>
        public Cell this[int row, int column] => new Cell(this, row, column);

        /// <summary>
        /// The last row (0-based) that holds a value, or -1.
        /// </summary>
        public int MaxDataRow => _cells.Where(cell => cell.Value.Value != null).Select(cell => cell.Key.Row).DefaultIfEmpty(-1).Max();

        /// <summary>
        /// The range from the first to the last cell the file holds (with a value or a format); A1 on an empty sheet.
        /// </summary>
        public Range MaxDisplayRange
        {
            get
            {
                if (_cells.Count == 0)
                {
                    return new Range(this, 0, 0, 1, 1);
                }

                var firstRow = _cells.Keys.Min(key => key.Row);
                var firstColumn = _cells.Keys.Min(key => key.Column);
                return new Range(this, firstRow, firstColumn,
                    _cells.Keys.Max(key => key.Row) - firstRow + 1, _cells.Keys.Max(key => key.Column) - firstColumn + 1);
            }
        }

        internal Worksheet Worksheet { get; }

        /// <summary>
        /// The range with an address ("A1:C5", "$A$1:$C$5" or "B3").
        /// </summary>
        public Range CreateRange(string address)
        {
            var corners = (address ?? string.Empty).Split(':');
            if (corners.Length > 2
                || !CellReference.TryParse(corners[0], out var row1, out var column1)
                || !CellReference.TryParse(corners[corners.Length - 1], out var row2, out var column2))
            {
                throw new ArgumentException($"'{address}' is not a range address.", nameof(address));
            }

            return new Range(this, Math.Min(row1, row2), Math.Min(column1, column2),
                Math.Abs(row2 - row1) + 1, Math.Abs(column2 - column1) + 1);
        }

        /// <summary>
        /// The height of a row (0-based), in inches: its own height, or the sheet's default; 0 when hidden.
        /// </summary>
        public double GetRowHeightInch(int row)
        {
            return (_rowHeights.TryGetValue(row, out var points) ? points : _defaultRowHeight) / 72;
        }

        /// <summary>
        /// The width of a column (0-based), in inches (at 96 pixels per inch): its own width, or the sheet's default;
        /// 0 when hidden.
        /// </summary>
        public double GetColumnWidthInch(int column)
        {
            var number = (uint)column + 1;
            var definition = _columns.LastOrDefault(item => item.Min?.Value <= number && number <= item.Max?.Value);
            var pixels = definition == null ? _defaultColumnWidthPixels
                : (definition.Hidden?.Value ?? false) ? 0
                : definition.Width != null ? WidthToPixels(definition.Width.Value)
                : _defaultColumnWidthPixels;
            return pixels / 96;
        }

        internal (object Value, uint Style) Read(int row, int column)
        {
            return _cells.TryGetValue((row, column), out var cell) ? cell : (null, 0u);
        }

        /// <summary>
        /// The pixels of a column width as the file holds it (characters of the default font, padding included).
        /// </summary>
        private static double WidthToPixels(double width)
        {
            return Math.Truncate((256 * width + Math.Truncate(128 / MaxDigitWidth)) / 256 * MaxDigitWidth);
        }

        private static object ReadValue(X.Cell cell, List<string> sharedStrings)
        {
            var text = cell.CellValue?.Text;
            var type = cell.DataType?.Value;
            if (type == X.CellValues.InlineString)
            {
                return cell.InlineString?.InnerText;
            }

            if (text == null)
            {
                return null;
            }

            if (type == X.CellValues.SharedString)
            {
                return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var index) && index < sharedStrings.Count
                    ? sharedStrings[index]
                    : null;
            }

            if (type == X.CellValues.Boolean)
            {
                return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
            }

            if (type == X.CellValues.String || type == X.CellValues.Error)
            {
                return text;
            }

            if (type == X.CellValues.Date)
            {
                return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var date) ? date.ToOADate() : (object)text;
            }

            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var number) ? number : (object)text;
        }
    }
}
