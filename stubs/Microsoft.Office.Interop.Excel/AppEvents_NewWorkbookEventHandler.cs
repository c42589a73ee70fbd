// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_NewWorkbookEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's NewWorkbook event: occurs when a new workbook is created.
    /// </summary>
    public delegate void AppEvents_NewWorkbookEventHandler(Workbook Wb);
}
