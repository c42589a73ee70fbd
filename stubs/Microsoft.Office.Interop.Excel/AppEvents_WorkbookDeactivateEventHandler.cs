// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_WorkbookDeactivateEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's WorkbookDeactivate event: occurs when a workbook is deactivated.
    /// </summary>
    public delegate void AppEvents_WorkbookDeactivateEventHandler(Workbook Wb);
}
