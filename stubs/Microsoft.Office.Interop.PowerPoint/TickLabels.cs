// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.TickLabels (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The tick-mark labels of a chart axis.
    /// </summary>
    public class TickLabels
    {
        /// <summary>
        /// The number format of the labels.
        /// </summary>
        public string NumberFormat { get; set; } = "General";

        /// <summary>
        /// The font of the labels.
        /// </summary>
        public ChartFont Font { get; } = new ChartFont();
    }
}
