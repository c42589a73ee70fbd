// Stand-in for Office's Microsoft.Office.Interop.Word.PlotArea (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The plot area of a chart: its outer and inner bounds, in points.
    /// </summary>
    public class PlotArea
    {
        /// <summary>
        /// Gets or sets the top of the plot area.
        /// </summary>
        public double Top { get; set; }

        /// <summary>
        /// Gets or sets the left of the plot area.
        /// </summary>
        public double Left { get; set; }

        /// <summary>
        /// Gets or sets the width of the plot area.
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// Gets or sets the height of the plot area.
        /// </summary>
        public double Height { get; set; }

        /// <summary>
        /// Gets or sets the top of the inside of the plot area (without axis labels).
        /// </summary>
        public double InsideTop { get; set; }

        /// <summary>
        /// Gets or sets the left of the inside of the plot area (without axis labels).
        /// </summary>
        public double InsideLeft { get; set; }

        /// <summary>
        /// Gets or sets the width of the inside of the plot area (without axis labels).
        /// </summary>
        public double InsideWidth { get; set; }

        /// <summary>
        /// Gets or sets the height of the inside of the plot area (without axis labels).
        /// </summary>
        public double InsideHeight { get; set; }
    }
}
