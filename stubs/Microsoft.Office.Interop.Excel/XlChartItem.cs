// Stand-in for Office's Microsoft.Office.Interop.Excel.XlChartItem (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The element of a chart that was selected.
    /// </summary>
    public enum XlChartItem
    {
        /// <summary>
        /// The chart area.
        /// </summary>
        xlChartArea = 2
    }
}
