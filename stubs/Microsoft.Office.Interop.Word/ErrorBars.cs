// Stand-in for Office's Microsoft.Office.Interop.Word.ErrorBars (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The error bars of a chart series.
    /// </summary>
    public class ErrorBars
    {
        internal ErrorBars()
        {
        }

        /// <summary>
        /// Gets or sets the end style of the error bars.
        /// </summary>
        public XlEndStyleCap EndStyle { get; set; } = XlEndStyleCap.xlCap;

        /// <summary>
        /// Gets the format (line) of the error bars.
        /// </summary>
        public ChartFormat Format { get; } = new ChartFormat();
    }
}
