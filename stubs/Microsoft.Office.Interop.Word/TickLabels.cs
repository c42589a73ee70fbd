// Stand-in for Office's Microsoft.Office.Interop.Word.TickLabels (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The tick-mark labels of a chart axis.
    /// </summary>
    public class TickLabels
    {
        /// <summary>
        /// Gets or sets the number format of the labels.
        /// </summary>
        public string NumberFormat { get; set; } = "General";

        /// <summary>
        /// Gets the font of the labels.
        /// </summary>
        public ChartFont Font { get; } = new ChartFont();
    }
}
