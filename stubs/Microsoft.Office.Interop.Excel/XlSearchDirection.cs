// Stand-in for Office's Microsoft.Office.Interop.Excel.XlSearchDirection (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The direction in which Find goes through the cells.
    /// </summary>
    public enum XlSearchDirection
    {
        /// <summary>
        /// Forward.
        /// </summary>
        xlNext = 1,

        /// <summary>
        /// Backward.
        /// </summary>
        xlPrevious = 2
    }
}
