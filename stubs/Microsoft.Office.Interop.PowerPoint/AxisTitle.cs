// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.AxisTitle (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The title of a chart axis.
    /// </summary>
    public class AxisTitle
    {
        /// <summary>
        /// The formatting of the title.
        /// </summary>
        public ChartFormat Format { get; } = new ChartFormat();
    }
}
