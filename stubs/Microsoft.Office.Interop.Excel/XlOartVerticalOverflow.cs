// Stand-in for Office's Microsoft.Office.Interop.Excel.XlOartVerticalOverflow (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// How text overflows a text frame vertically.
    /// </summary>
    public enum XlOartVerticalOverflow
    {
        /// <summary>
        /// The text overflows the frame.
        /// </summary>
        xlOartVerticalOverflowOverflow = 0
    }
}
