// Stand-in for Office's Microsoft.Office.Interop.Excel.XlCellType (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A kind of cell, for SpecialCells.
    /// </summary>
    public enum XlCellType
    {
        /// <summary>
        /// Empty cells.
        /// </summary>
        xlCellTypeBlanks = 4,

        /// <summary>
        /// Cells with a formula.
        /// </summary>
        xlCellTypeFormulas = -4123,

        /// <summary>
        /// Cells in rows and columns that are not hidden.
        /// </summary>
        xlCellTypeVisible = 12
    }
}
