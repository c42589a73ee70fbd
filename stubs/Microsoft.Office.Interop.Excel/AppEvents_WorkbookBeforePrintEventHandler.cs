// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforePrintEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's WorkbookBeforePrint event: occurs before a workbook is printed.
    /// </summary>
    public delegate void AppEvents_WorkbookBeforePrintEventHandler(Workbook Wb, ref bool Cancel);
}
