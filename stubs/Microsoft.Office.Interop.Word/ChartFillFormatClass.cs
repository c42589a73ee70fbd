// Stand-in for Office's Word chart fill, the object behind the Microsoft.Office.Interop.Word.ChartFillFormat interface (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The fill of a chart element.
    /// </summary>
    public class ChartFillFormatClass : ChartFillFormat
    {
        /// <summary>
        /// Gets the foreground colour of the fill.
        /// </summary>
        public ChartColorFormat ForeColor { get; } = new ChartColorFormatClass();
    }
}
