// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.ChartFillFormat (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The fill of a chart element.
    /// </summary>
    public class ChartFillFormat
    {
        /// <summary>
        /// The foreground color.
        /// </summary>
        public ChartColorFormat ForeColor { get; } = new ChartColorFormat();
    }
}
