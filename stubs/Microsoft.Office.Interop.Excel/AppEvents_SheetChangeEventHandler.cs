// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_SheetChangeEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's SheetChange event: occurs when cells in any worksheet are changed.
    /// </summary>
    public delegate void AppEvents_SheetChangeEventHandler(object Sh, Range Target);
}
