// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_WorkbookActivateEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's WorkbookActivate event: occurs when a workbook is activated.
    /// </summary>
    public delegate void AppEvents_WorkbookActivateEventHandler(Workbook Wb);
}
