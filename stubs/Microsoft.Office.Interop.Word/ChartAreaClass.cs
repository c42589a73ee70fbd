// Stand-in for Office's Word chart area, the object behind the Microsoft.Office.Interop.Word.ChartArea interface (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The chart area of a chart: its bounds, in points.
    /// </summary>
    public class ChartAreaClass : ChartArea
    {
        /// <summary>
        /// Gets or sets the height of the chart area.
        /// </summary>
        public double Height { get; set; }

        /// <summary>
        /// Gets or sets the left of the chart area.
        /// </summary>
        public double Left { get; set; }

        /// <summary>
        /// Gets or sets the top of the chart area.
        /// </summary>
        public double Top { get; set; }

        /// <summary>
        /// Gets or sets the width of the chart area.
        /// </summary>
        public double Width { get; set; }
    }
}
