// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_WindowResizeEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's WindowResize event: occurs when a workbook window is resized.
    /// </summary>
    public delegate void AppEvents_WindowResizeEventHandler(Workbook Wb, Window Wn);
}
