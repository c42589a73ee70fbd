// Stand-in for Aspose's Aspose.Cells.Range (Aspose.Cells is paid and not used here).
namespace Aspose.Cells
{
    /// <summary>
    /// A rectangular range of cells of a sheet (0-based first row and column).
    /// </summary>
    public class Range
    {
        private readonly Cells _cells;

        internal Range(Cells cells, int firstRow, int firstColumn, int rowCount, int columnCount)
        {
            _cells = cells;
            FirstRow = firstRow;
            FirstColumn = firstColumn;
            RowCount = rowCount;
            ColumnCount = columnCount;
        }

        /// <summary>
        /// The first row (0-based).
        /// </summary>
        public int FirstRow { get; }

        /// <summary>
        /// The first column (0-based).
        /// </summary>
        public int FirstColumn { get; }

        /// <summary>
        /// The number of rows.
        /// </summary>
        public int RowCount { get; }

        /// <summary>
        /// The number of columns.
        /// </summary>
        public int ColumnCount { get; }

        /// <summary>
        /// The sheet of the range.
        /// </summary>
        public Worksheet Worksheet => _cells.Worksheet;

        /// <summary>
        /// The address of the range ("A1:C5", or "A1" for one cell).
        /// </summary>
        public string Address => RowCount == 1 && ColumnCount == 1
            ? CellReference.Name(FirstRow, FirstColumn)
            : CellReference.Name(FirstRow, FirstColumn) + ":" + CellReference.Name(FirstRow + RowCount - 1, FirstColumn + ColumnCount - 1);

        /// <summary>
        /// The cell at a row and column counted from the range's first cell (0-based).
        /// </summary>
        public Cell this[int rowOffset, int columnOffset] => _cells[FirstRow + rowOffset, FirstColumn + columnOffset];
    }
}
