// Stand-in for Office's Microsoft.Office.Interop.Excel.ChartArea (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The whole area of a chart, in points (Excel's default chart is 360 by 216 points).
    /// </summary>
    public class ChartArea
    {
        internal ChartArea()
        {
        }

        /// <summary>
        /// The width.
        /// </summary>
        public double Width { get; set; } = 360;

        /// <summary>
        /// The height.
        /// </summary>
        public double Height { get; set; } = 216;
    }
}
