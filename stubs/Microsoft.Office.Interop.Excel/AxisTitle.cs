// Stand-in for Office's Microsoft.Office.Interop.Excel.AxisTitle (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The title of a chart axis.
    /// </summary>
    public class AxisTitle
    {
        internal AxisTitle()
        {
        }

        /// <summary>
        /// The formatting (line, text) of the title.
        /// </summary>
        public ChartFormat Format { get; } = new ChartFormat();
    }
}
