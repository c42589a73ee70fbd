// Stand-in for Aspose's Aspose.Cells.Cell (Aspose.Cells is paid and not used here).
namespace Aspose.Cells
{
    /// <summary>
    /// A cell of a sheet: its value and its style.
    /// </summary>
    public class Cell
    {
        private readonly Cells _cells;

        internal Cell(Cells cells, int row, int column)
        {
            _cells = cells;
            Row = row;
            Column = column;
        }

        /// <summary>
        /// The 0-based row.
        /// </summary>
        public int Row { get; }

        /// <summary>
        /// The 0-based column.
        /// </summary>
        public int Column { get; }

        /// <summary>
        /// The value: a number (double), a text, a Boolean, or null for an empty cell.
        /// </summary>
        public object Value => _cells.Read(Row, Column).Value;

        /// <summary>
        /// Whether the cell holds a number.
        /// </summary>
        public bool IsNumericValue => Value is double;

        /// <summary>
        /// The value as the cell shows it, through its number format.
        /// </summary>
        public string StringValue => Microsoft.Office.Interop.Excel.NumberFormatText.Format(Value,
            _cells.Worksheet.Workbook.Styles.NumberFormat(_cells.Read(Row, Column).Style));

        /// <summary>
        /// The style the cell is shown with.
        /// </summary>
        public Style GetDisplayStyle()
        {
            return _cells.Worksheet.Workbook.Styles.Style(_cells.Read(Row, Column).Style);
        }
    }
}
