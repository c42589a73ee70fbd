// Stand-in for Office's Microsoft.Office.Interop.Excel.ChartEvents_Event (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The events of a chart (Office's chart has a Select method and a Select event: the event is reached
    /// through this interface).
    /// </summary>
    public interface ChartEvents_Event
    {
        /// <summary>
        /// Occurs when an element of the chart is selected.
        /// </summary>
        event ChartEvents_SelectEventHandler Select;
    }
}
