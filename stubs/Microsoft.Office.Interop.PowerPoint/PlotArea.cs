// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.PlotArea (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The plot area of a chart, in points from the chart's corner; the inside area is the area within the axes.
    /// </summary>
    public class PlotArea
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
        /// The width of the plot area.
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// The height of the plot area.
        /// </summary>
        public double Height { get; set; }

        /// <summary>
        /// The distance of the inside area from the top of the chart.
        /// </summary>
        public double InsideTop { get; set; }

        /// <summary>
        /// The distance of the inside area from the left of the chart.
        /// </summary>
        public double InsideLeft { get; set; }

        /// <summary>
        /// The width of the inside area.
        /// </summary>
        public double InsideWidth { get; set; }

        /// <summary>
        /// The height of the inside area.
        /// </summary>
        public double InsideHeight { get; set; }
    }
}
