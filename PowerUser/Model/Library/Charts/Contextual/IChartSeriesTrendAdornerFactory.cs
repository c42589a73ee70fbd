using SelveRel.Office;

namespace PowerUser.Model.Library.Charts.Contextual
{
    /// <summary>
    /// Makes the trend adorners of chart series; each add-in registers its own.
    /// </summary>
    public interface IChartSeriesTrendAdornerFactory
    {
        /// <summary>
        /// Makes the trend adorner of a series.
        /// </summary>
        /// <param name="series">The series.</param>
        /// <param name="options">The options of the trend line.</param>
        /// <returns>The trend adorner.</returns>
        ChartSeriesTrendAdorner CreateFromSeries(IOfficeSeries series, ChartSeriesLineOptions options);

        /// <summary>
        /// Makes the trend adorner of the series whose trend arrow (line or label) is given.
        /// </summary>
        /// <param name="trendLine">The line or the label of the trend arrow.</param>
        /// <param name="options">The options of the trend line.</param>
        /// <returns>The trend adorner (of no series if none was found).</returns>
        ChartSeriesTrendAdorner CreateFromTrendLine(IOfficeShape trendLine, ChartSeriesLineOptions options);
    }
}
