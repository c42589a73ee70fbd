// Stand-in for Office's Microsoft.Office.Interop.Word.DataLabel (Office can't run here).
namespace Microsoft.Office.Interop.Word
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
        /// Gets or sets whether the label shows the series name.
        /// </summary>
        public bool ShowSeriesName { get; set; }

        /// <summary>
        /// Gets the format (line, text) of the label.
        /// </summary>
        public ChartFormat Format { get; } = new ChartFormat();
    }
}
