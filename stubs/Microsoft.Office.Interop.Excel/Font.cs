// Stand-in for Office's Microsoft.Office.Interop.Excel.Font (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The font of chart text (tick labels, data labels).
    /// </summary>
    public class Font
    {
        internal Font()
        {
        }

        /// <summary>
        /// The size in points (10, Excel's size for chart text).
        /// </summary>
        public dynamic Size { get; set; } = 10.0;

        /// <summary>
        /// The color as a red-green-blue value (Win32 order: red in the low byte).
        /// </summary>
        public dynamic Color { get; set; } = 0.0;
    }
}
