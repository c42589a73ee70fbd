// Stand-in for Office's Microsoft.Office.Interop.Excel.Validation (Office can't run here).
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The data validation of a cell.
    /// </summary>
    public class Validation
    {
        private readonly CellData _cell;

        internal Validation(CellData cell)
        {
            _cell = cell;
        }

        /// <summary>
        /// The kind of validation, an <see cref="XlDVType"/> value; Excel's error when the cell has none.
        /// </summary>
        public int Type => _cell?.ValidationType ?? throw new COMException("The cell has no data validation.");
    }
}
