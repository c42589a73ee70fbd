// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_WorkbookModelChangeEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's WorkbookModelChange event: occurs after the data model of a workbook is updated.
    /// </summary>
    public delegate void AppEvents_WorkbookModelChangeEventHandler(Workbook Wb, ModelChanges Changes);
}
