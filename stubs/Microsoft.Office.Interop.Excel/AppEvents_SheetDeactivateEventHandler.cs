// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_SheetDeactivateEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's SheetDeactivate event: occurs when any sheet is deactivated.
    /// </summary>
    public delegate void AppEvents_SheetDeactivateEventHandler(object Sh);
}
