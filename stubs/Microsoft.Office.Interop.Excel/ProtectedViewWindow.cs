// Stand-in for Office's Microsoft.Office.Interop.Excel.ProtectedViewWindow (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A window showing a workbook in Protected View.
    /// </summary>
    public class ProtectedViewWindow
    {
    }
}
