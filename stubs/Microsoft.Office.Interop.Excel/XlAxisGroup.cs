// Stand-in for Office's Microsoft.Office.Interop.Excel.XlAxisGroup (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The group of a chart axis.
    /// </summary>
    public enum XlAxisGroup
    {
        /// <summary>
        /// The primary axis group.
        /// </summary>
        xlPrimary = 1,

        /// <summary>
        /// The secondary axis group.
        /// </summary>
        xlSecondary = 2
    }
}
