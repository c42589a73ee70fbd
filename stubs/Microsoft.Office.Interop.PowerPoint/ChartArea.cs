// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.ChartArea (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The area of a chart, in points from the chart's corner.
    /// </summary>
    public class ChartArea
    {
        /// <summary>
        /// The distance from the top of the chart.
        /// </summary>
        public double Top { get; set; }

        /// <summary>
        /// The distance from the left of the chart.
        /// </summary>
        public double Left { get; set; }

        /// <summary>
        /// The width of the area.
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// The height of the area.
        /// </summary>
        public double Height { get; set; }
    }
}
