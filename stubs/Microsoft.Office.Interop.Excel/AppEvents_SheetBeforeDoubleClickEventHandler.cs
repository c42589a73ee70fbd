// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_SheetBeforeDoubleClickEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's SheetBeforeDoubleClick event: occurs when any worksheet is double-clicked, before the default action.
    /// </summary>
    public delegate void AppEvents_SheetBeforeDoubleClickEventHandler(object Sh, Range Target, ref bool Cancel);
}
