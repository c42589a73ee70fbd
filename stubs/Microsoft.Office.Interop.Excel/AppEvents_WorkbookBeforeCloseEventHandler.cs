// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforeCloseEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's WorkbookBeforeClose event: occurs before a workbook closes.
    /// </summary>
    public delegate void AppEvents_WorkbookBeforeCloseEventHandler(Workbook Wb, ref bool Cancel);
}
