// Stand-in for Office's Microsoft.Office.Interop.Excel.WorksheetFunction (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The worksheet functions of the application.
    /// </summary>
    public class WorksheetFunction
    {
    }
}
