namespace PowerUser.Model.ExcelCharts.Mekko
{
    /// <summary>
    /// The settings of a Mekko chart, and the names of its shapes.
    /// </summary>
    public class MekkoChartSettings : ChartSettings
    {
        /// <summary>
        /// The name of the shapes that show the series' names in the legend.
        /// </summary>
        public const string SerieShapeName = "POWER_USER_MEKKO_CHART_SERIE_SHAPE";

        /// <summary>
        /// The name of the shapes that show the series' colours in the legend.
        /// </summary>
        public const string SerieColorShapeName = "POWER_USER_MEKKO_CHART_SERIE_COLOR_SHAPE";

        /// <summary>
        /// The name of the shapes that show the markets (categories) under the bars.
        /// </summary>
        public const string MarketShapeName = "POWER_USER_MEKKO_CHART_MARKET_SHAPE";

        /// <summary>
        /// The name of the shapes that show the data (one rectangle a cell).
        /// </summary>
        public const string DataShapeName = "POWER_USER_MEKKO_CHART_DATA_SHAPE";

        /// <summary>
        /// The name of the shapes that show the data labels.
        /// </summary>
        public const string DataLabelsShapeName = "POWER_USER_MEKKO_CHART_DATA_LABELS_SHAPE";
    }
}
