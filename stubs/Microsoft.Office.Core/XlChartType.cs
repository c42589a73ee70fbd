// Stand-in for Office's Microsoft.Office.Core.XlChartType (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The type of a chart (our code names no member: values pass through as Office gives them).
    /// </summary>
    public enum XlChartType
    {
    }
}
