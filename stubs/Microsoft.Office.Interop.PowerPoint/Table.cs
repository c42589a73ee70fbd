// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Table (Office can't run here).
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The table of a table shape: rows and columns of equal size that share out the shape, and their cells.
    /// </summary>
    public class Table
    {
        private readonly Cell[,] _cells;

        /// <summary>
        /// Initializes a table of <paramref name="rows"/> by <paramref name="columns"/> empty cells filling the given area.
        /// </summary>
        internal Table(int rows, int columns, float left, float top, float width, float height)
        {
            _cells = new Cell[rows, columns];
            for (var row = 0; row < rows; row++)
            {
                Rows.Items.Add(new Row { Height = height / rows });
            }

            for (var column = 0; column < columns; column++)
            {
                Columns.Items.Add(new Column { Width = width / columns });
            }

            for (var row = 0; row < rows; row++)
            {
                for (var column = 0; column < columns; column++)
                {
                    _cells[row, column] = new Cell(new Shape(MsoShapeType.msoAutoShape, default, left + (column * width / columns),
                        top + (row * height / rows), width / columns, height / rows));
                }
            }
        }

        /// <summary>
        /// The rows of the table.
        /// </summary>
        public Rows Rows { get; } = new Rows();

        /// <summary>
        /// The columns of the table.
        /// </summary>
        public Columns Columns { get; } = new Columns();

        /// <summary>
        /// The cell at the given 1-based row and column.
        /// </summary>
        public Cell Cell(int Row, int Column)
        {
            if (Row < 1 || Row > Rows.Count || Column < 1 || Column > Columns.Count)
            {
                throw new COMException($"The table has no cell ({Row}, {Column}).");
            }

            return _cells[Row - 1, Column - 1];
        }
    }
}
