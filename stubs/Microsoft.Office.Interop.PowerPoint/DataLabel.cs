// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.DataLabel (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The data label of a chart point.
    /// </summary>
    public class DataLabel
    {
        /// <summary>
        /// Whether the label shows the series name.
        /// </summary>
        public bool ShowSeriesName { get; set; }

        /// <summary>
        /// The number format of the label.
        /// </summary>
        public string NumberFormat { get; set; } = "General";

        /// <summary>
        /// The formatting of the label.
        /// </summary>
        public ChartFormat Format { get; } = new ChartFormat();
    }
}
