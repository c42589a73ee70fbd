// Stand-in for Office's Microsoft.Office.Interop.Excel.XlChartItem (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The element of a chart that was selected (our code names no member: values pass through as Office gives them).
    /// </summary>
    public enum XlChartItem
    {
    }
}
