// Stand-in for Office's Microsoft.Office.Interop.Excel.ChartEvents_SelectEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles a chart's Select event: occurs when an element of the chart is selected (ElementID is an
    /// <see cref="XlChartItem"/> value; Arg1 and Arg2 tell which series or point).
    /// </summary>
    public delegate void ChartEvents_SelectEventHandler(int ElementID, int Arg1, int Arg2);
}
