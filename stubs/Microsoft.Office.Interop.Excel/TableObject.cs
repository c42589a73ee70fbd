// Stand-in for Office's Microsoft.Office.Interop.Excel.TableObject (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A table on a worksheet.
    /// </summary>
    public class TableObject
    {
    }
}
