namespace PowerUser.Model.ExcelCharts.Tornado
{
    /// <summary>
    /// The settings of a Tornado chart.
    /// </summary>
    public class TornadoChartSettings : ChartSettings
    {
    }
}
