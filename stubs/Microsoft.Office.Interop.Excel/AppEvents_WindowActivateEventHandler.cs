// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_WindowActivateEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's WindowActivate event: occurs when a workbook window is activated.
    /// </summary>
    public delegate void AppEvents_WindowActivateEventHandler(Workbook Wb, Window Wn);
}
