// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_SheetPivotTableUpdateEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's SheetPivotTableUpdate event: occurs after a PivotTable report on a sheet is updated.
    /// </summary>
    public delegate void AppEvents_SheetPivotTableUpdateEventHandler(object Sh, PivotTable Target);
}
