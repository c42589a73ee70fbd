// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_WorkbookAfterSaveEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's WorkbookAfterSave event: occurs after a workbook is saved.
    /// </summary>
    public delegate void AppEvents_WorkbookAfterSaveEventHandler(Workbook Wb, bool Success);
}
