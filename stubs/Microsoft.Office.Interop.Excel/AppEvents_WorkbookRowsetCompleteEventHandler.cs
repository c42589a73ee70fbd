// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_WorkbookRowsetCompleteEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's WorkbookRowsetComplete event: occurs when a rowset action is completed in a workbook.
    /// </summary>
    public delegate void AppEvents_WorkbookRowsetCompleteEventHandler(Workbook Wb, string Description, string Sheet, bool Success);
}
