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
