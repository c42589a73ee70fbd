// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_SheetBeforeRightClickEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's SheetBeforeRightClick event: occurs when any worksheet is right-clicked, before the default action.
    /// </summary>
    public delegate void AppEvents_SheetBeforeRightClickEventHandler(object Sh, Range Target, ref bool Cancel);
}
