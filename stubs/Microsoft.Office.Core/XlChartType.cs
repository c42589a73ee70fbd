// Stand-in for Office's Microsoft.Office.Core.XlChartType (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The type of a chart.
    /// </summary>
    public enum XlChartType
    {
        /// <summary>
        /// Clustered columns.
        /// </summary>
        xlColumnClustered = 51,

        /// <summary>
        /// Stacked columns.
        /// </summary>
        xlColumnStacked = 52,

        /// <summary>
        /// 100% stacked columns.
        /// </summary>
        xlColumnStacked100 = 53,

        /// <summary>
        /// 3-D clustered columns.
        /// </summary>
        xl3DColumnClustered = 54,

        /// <summary>
        /// 3-D stacked columns.
        /// </summary>
        xl3DColumnStacked = 55,

        /// <summary>
        /// 3-D 100% stacked columns.
        /// </summary>
        xl3DColumnStacked100 = 56,

        /// <summary>
        /// 3-D columns.
        /// </summary>
        xl3DColumn = -4100
    }
}
