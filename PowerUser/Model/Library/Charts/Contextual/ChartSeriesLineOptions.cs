namespace PowerUser.Model.Library.Charts.Contextual
{
    /// <summary>
    /// The options of the trend line drawn beside a chart series.
    /// </summary>
    public class ChartSeriesLineOptions
    {
    }
}
