// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_AfterCalculateEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's AfterCalculate event: occurs when all pending calculations are completed.
    /// </summary>
    public delegate void AppEvents_AfterCalculateEventHandler();
}
