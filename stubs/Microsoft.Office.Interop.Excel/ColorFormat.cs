// Stand-in for Office's Microsoft.Office.Interop.Excel.ColorFormat (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A color of an Excel shape's fill, line or shadow; it works as Office's shared ColorFormat does.
    /// </summary>
    public class ColorFormat : Microsoft.Office.Core.ColorFormat
    {
    }
}
