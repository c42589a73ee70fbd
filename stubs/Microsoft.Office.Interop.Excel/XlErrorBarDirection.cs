// Stand-in for Office's Microsoft.Office.Interop.Excel.XlErrorBarDirection (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The axis values the error bars are for.
    /// </summary>
    public enum XlErrorBarDirection
    {
        /// <summary>
        /// Bars for the x-values.
        /// </summary>
        xlX = -4168,

        /// <summary>
        /// Bars for the y-values.
        /// </summary>
        xlY = 1
    }
}
