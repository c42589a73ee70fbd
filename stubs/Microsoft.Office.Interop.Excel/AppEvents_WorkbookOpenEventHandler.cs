// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_WorkbookOpenEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's WorkbookOpen event: occurs when a workbook is opened.
    /// </summary>
    public delegate void AppEvents_WorkbookOpenEventHandler(Workbook Wb);
}
