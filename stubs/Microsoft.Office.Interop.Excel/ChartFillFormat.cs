// Stand-in for Office's Microsoft.Office.Interop.Excel.ChartFillFormat (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The fill of a chart element.
    /// </summary>
    public class ChartFillFormat
    {
        internal ChartFillFormat()
        {
        }

        /// <summary>
        /// The foreground color of the fill.
        /// </summary>
        public ChartColorFormat ForeColor { get; } = new ChartColorFormat();
    }
}
