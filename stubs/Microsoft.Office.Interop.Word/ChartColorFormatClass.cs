// Stand-in for Office's Word chart colour, the object behind the Microsoft.Office.Interop.Word.ChartColorFormat interface (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// A colour of a chart element.
    /// </summary>
    public class ChartColorFormatClass : ChartColorFormat
    {
        /// <summary>
        /// Gets or sets the colour as a Win32 RGB value.
        /// </summary>
        public int RGB { get; set; }
    }
}
