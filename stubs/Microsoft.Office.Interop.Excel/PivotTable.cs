// Stand-in for Office's Microsoft.Office.Interop.Excel.PivotTable (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A PivotTable report on a worksheet.
    /// </summary>
    public class PivotTable
    {
    }
}
