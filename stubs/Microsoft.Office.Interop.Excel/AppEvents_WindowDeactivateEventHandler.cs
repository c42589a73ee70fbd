// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_WindowDeactivateEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's WindowDeactivate event: occurs when a workbook window is deactivated.
    /// </summary>
    public delegate void AppEvents_WindowDeactivateEventHandler(Workbook Wb, Window Wn);
}
