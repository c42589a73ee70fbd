// Stand-in for Office's Microsoft.Office.Interop.Excel.ErrorBars (Office can't run here).
namespace Microsoft.Office.Interop.Excel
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
        /// The end style of the bars.
        /// </summary>
        public XlEndStyleCap EndStyle { get; set; } = XlEndStyleCap.xlCap;

        /// <summary>
        /// The formatting (line) of the bars.
        /// </summary>
        public ChartFormat Format { get; } = new ChartFormat();
    }
}
