// Stand-in for Office's Microsoft.Office.Interop.Excel.XlChartType (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The type of a chart.
    /// </summary>
    public enum XlChartType
    {
        /// <summary>
        /// Clustered column, the type of a new chart.
        /// </summary>
        xlColumnClustered = 51
    }
}
