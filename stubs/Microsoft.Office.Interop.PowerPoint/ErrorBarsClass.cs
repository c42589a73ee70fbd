// Stand-in for an object implementing Office's Microsoft.Office.Interop.PowerPoint.ErrorBars (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The error bars of a chart series.
    /// </summary>
    public class ErrorBarsClass : ErrorBars
    {
        /// <summary>
        /// The end style of the bars.
        /// </summary>
        public XlEndStyleCap EndStyle { get; set; } = XlEndStyleCap.xlCap;

        /// <summary>
        /// The formatting of the bars.
        /// </summary>
        public ChartFormat Format { get; } = new ChartFormat();
    }
}
