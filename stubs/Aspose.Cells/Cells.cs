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
        private readonly Dictionary<(int Row, int Column), (object Value, uint Style)> _cells =
            new Dictionary<(int Row, int Column), (object Value, uint Style)>();

        internal Cells(Worksheet worksheet, X.Worksheet sheetXml)
        {
            Worksheet = worksheet;
            var sharedStrings = worksheet.Workbook.Document.WorkbookPart.SharedStringTablePart?.SharedStringTable?
                .Elements<X.SharedStringItem>().Select(item => item.InnerText).ToList() ?? new List<string>();
            var data = sheetXml?.GetFirstChild<X.SheetData>();
            if (data == null)
            {
                return;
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
        /// The cell with a name ("B3").
        /// </summary>
        public Cell this[string cellName] => CellReference.TryParse(cellName, out var row, out var column)
            ? this[row, column]
            : throw new ArgumentException($"'{cellName}' is not a cell name.", nameof(cellName));

        /// <summary>
        /// The last row (0-based) that holds a value, or -1.
        /// </summary>
        public int MaxDataRow => _cells.Where(cell => cell.Value.Value != null).Select(cell => cell.Key.Row).DefaultIfEmpty(-1).Max();

        /// <summary>
        /// The last column (0-based) that holds a value, or -1.
        /// </summary>
        public int MaxDataColumn => _cells.Where(cell => cell.Value.Value != null).Select(cell => cell.Key.Column).DefaultIfEmpty(-1).Max();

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

        internal (object Value, uint Style) Read(int row, int column)
        {
            return _cells.TryGetValue((row, column), out var cell) ? cell : (null, 0u);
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
