namespace PowerUser.Model.ExcelCharts
{
    /// <summary>
    /// The kinds of Power-user Excel charts.
    /// </summary>
    public enum ChartType
    {
        /// <summary>
        /// A bar (Mekko) chart.
        /// </summary>
        BAR,

        /// <summary>
        /// A Sankey chart.
        /// </summary>
        SANKEY,

        /// <summary>
        /// A Tornado chart.
        /// </summary>
        Tornado,

        /// <summary>
        /// A Waterfall chart.
        /// </summary>
        WaterfallChart,

        /// <summary>
        /// A scatter chart (its values may be negative).
        /// </summary>
        Scatter
    }
}
