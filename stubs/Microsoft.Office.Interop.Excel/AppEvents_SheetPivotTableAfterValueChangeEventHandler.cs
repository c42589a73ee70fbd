// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_SheetPivotTableAfterValueChangeEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's SheetPivotTableAfterValueChange event: occurs after cells of a PivotTable report are edited or recalculated.
    /// </summary>
    public delegate void AppEvents_SheetPivotTableAfterValueChangeEventHandler(object Sh, PivotTable TargetPivotTable, Range TargetRange);
}
