// Stand-in for Office's Microsoft.Office.Interop.Excel.DataLabel (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The data label of a chart point.
    /// </summary>
    public class DataLabel
    {
        internal DataLabel()
        {
        }

        /// <summary>
        /// Whether the label shows the series name.
        /// </summary>
        public bool ShowSeriesName { get; set; }

        /// <summary>
        /// The formatting (line, text) of the label.
        /// </summary>
        public ChartFormat Format { get; } = new ChartFormat();
    }
}
