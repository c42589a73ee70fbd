// Stand-in for Office's Microsoft.Office.Interop.Excel.ChartColorFormat (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A color of a chart element's fill.
    /// </summary>
    public class ChartColorFormat
    {
        internal ChartColorFormat()
        {
        }

        /// <summary>
        /// The red-green-blue value (Win32 order: red in the low byte).
        /// </summary>
        public int RGB { get; set; }
    }
}
