// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.ChartColorFormat (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// A color of a chart element.
    /// </summary>
    public class ChartColorFormat
    {
        /// <summary>
        /// The red-green-blue value (Win32 order: red in the low byte).
        /// </summary>
        public int RGB { get; set; }
    }
}
