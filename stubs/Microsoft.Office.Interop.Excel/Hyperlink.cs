// Stand-in for Office's Microsoft.Office.Interop.Excel.Hyperlink (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A hyperlink on a worksheet.
    /// </summary>
    public class Hyperlink
    {
    }
}
