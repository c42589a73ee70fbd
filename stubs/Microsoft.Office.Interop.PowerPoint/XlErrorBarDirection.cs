// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.XlErrorBarDirection (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The axis values the error bars of a chart series follow.
    /// </summary>
    public enum XlErrorBarDirection
    {
        /// <summary>
        /// The X axis values.
        /// </summary>
        xlChartX = -4168,

        /// <summary>
        /// The Y axis values.
        /// </summary>
        xlChartY = 1
    }
}
