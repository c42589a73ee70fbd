// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.ChartFont (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The font of chart text.
    /// </summary>
    public class ChartFont
    {
        /// <summary>
        /// The color, as a red-green-blue value (Win32 order: red in the low byte).
        /// </summary>
        public dynamic Color { get; set; } = 0;

        /// <summary>
        /// The size, in points.
        /// </summary>
        public object Size { get; set; } = 10f;
    }
}
