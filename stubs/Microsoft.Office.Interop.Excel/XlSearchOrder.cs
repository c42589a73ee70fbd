// Stand-in for Office's Microsoft.Office.Interop.Excel.XlSearchOrder (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The order in which Find goes through the cells.
    /// </summary>
    public enum XlSearchOrder
    {
        /// <summary>
        /// Column by column.
        /// </summary>
        xlByColumns = 2
    }
}
