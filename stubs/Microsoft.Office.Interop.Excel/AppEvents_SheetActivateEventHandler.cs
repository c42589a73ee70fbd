// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_SheetActivateEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's SheetActivate event: occurs when any sheet is activated.
    /// </summary>
    public delegate void AppEvents_SheetActivateEventHandler(object Sh);
}
