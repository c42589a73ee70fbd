// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.XlAxisGroup (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The axis group of a chart axis.
    /// </summary>
    public enum XlAxisGroup
    {
        /// <summary>
        /// The primary axes.
        /// </summary>
        xlPrimary = 1,

        /// <summary>
        /// The secondary axes.
        /// </summary>
        xlSecondary = 2
    }
}
