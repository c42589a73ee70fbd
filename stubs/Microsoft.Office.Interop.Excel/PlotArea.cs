// Stand-in for Office's Microsoft.Office.Interop.Excel.PlotArea (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The plot area of a chart, in points from the chart area's corner: its outer bounds (with the axis
    /// labels) and its inner bounds (inside the axes).
    /// </summary>
    public class PlotArea
    {
        internal PlotArea()
        {
        }

        /// <summary>
        /// The left of the outer bounds.
        /// </summary>
        public double Left { get; set; } = 7;

        /// <summary>
        /// The top of the outer bounds.
        /// </summary>
        public double Top { get; set; } = 7;

        /// <summary>
        /// The width of the outer bounds.
        /// </summary>
        public double Width { get; set; } = 346;

        /// <summary>
        /// The height of the outer bounds.
        /// </summary>
        public double Height { get; set; } = 202;

        /// <summary>
        /// The left of the inner bounds.
        /// </summary>
        public double InsideLeft { get; set; } = 32;

        /// <summary>
        /// The top of the inner bounds.
        /// </summary>
        public double InsideTop { get; set; } = 7;

        /// <summary>
        /// The width of the inner bounds.
        /// </summary>
        public double InsideWidth { get; set; } = 321;

        /// <summary>
        /// The height of the inner bounds.
        /// </summary>
        public double InsideHeight { get; set; } = 182;
    }
}
