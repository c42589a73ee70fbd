// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_WorkbookNewChartEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's WorkbookNewChart event: occurs when a new chart is created in a workbook.
    /// </summary>
    public delegate void AppEvents_WorkbookNewChartEventHandler(Workbook Wb, Chart Ch);
}
