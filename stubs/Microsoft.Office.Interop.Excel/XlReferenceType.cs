// Stand-in for Office's Microsoft.Office.Interop.Excel.XlReferenceType (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Which parts of a cell reference are absolute.
    /// </summary>
    public enum XlReferenceType
    {
        /// <summary>
        /// Absolute row and column.
        /// </summary>
        xlAbsolute = 1,

        /// <summary>
        /// Absolute row, relative column.
        /// </summary>
        xlAbsRowRelColumn = 2,

        /// <summary>
        /// Relative row, absolute column.
        /// </summary>
        xlRelRowAbsColumn = 3,

        /// <summary>
        /// Relative row and column.
        /// </summary>
        xlRelative = 4
    }
}
