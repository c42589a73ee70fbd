// Stand-in for Office's Microsoft.Office.Interop.Word.ChartFont (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The font of chart text.
    /// </summary>
    public class ChartFont
    {
        /// <summary>
        /// Gets or sets the colour as a Win32 RGB value.
        /// </summary>
        public object Color { get; set; } = 0;

        /// <summary>
        /// Gets or sets the size, in points.
        /// </summary>
        public object Size { get; set; } = 10f;
    }
}
