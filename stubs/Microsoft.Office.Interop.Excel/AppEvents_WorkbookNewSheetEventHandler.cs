// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_WorkbookNewSheetEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's WorkbookNewSheet event: occurs when a new sheet is created in a workbook.
    /// </summary>
    public delegate void AppEvents_WorkbookNewSheetEventHandler(Workbook Wb, object Sh);
}
