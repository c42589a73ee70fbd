namespace PowerUser.Model.ExcelCharts.Sankey
{
    /// <summary>
    /// The settings of a Sankey chart.
    /// </summary>
    public class SankeyChartSettings : ChartSettings
    {
    }
}
