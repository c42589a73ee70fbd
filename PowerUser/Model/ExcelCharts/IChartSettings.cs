namespace PowerUser.Model.ExcelCharts
{
    /// <summary>
    /// The options of a Power-user Excel chart, shared by the chart settings and the chart task panes.
    /// </summary>
    public interface IChartSettings
    {
        /// <summary>
        /// Gets or sets the chart's title, shown in its total shape.
        /// </summary>
        string ExcelChartTitle { get; set; }

        /// <summary>
        /// Gets or sets the address of the chart's data range, e.g. 'Sheet1'!$A$1:$C$4.
        /// </summary>
        string RangeAddress { get; set; }

        /// <summary>
        /// Gets or sets the index of the series being edited.
        /// </summary>
        int CurrentSeriesIndex { get; set; }

        /// <summary>
        /// Gets or sets the fill colour of the series being edited (HTML notation).
        /// </summary>
        string NewHexaColor { get; set; }

        /// <summary>
        /// Gets or sets the label colour of the series being edited (HTML notation).
        /// </summary>
        string NewHexaColor2 { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the chart's shapes have black borders.
        /// </summary>
        bool ExcelChartIsBlackBordersChecked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the chart's shapes have white borders.
        /// </summary>
        bool ExcelChartIsWhiteBordersChecked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the chart's shapes have no borders.
        /// </summary>
        bool ExcelChartIsNoneBordersChecked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the legend shows the series' totals.
        /// </summary>
        bool ExcelChartsTotalsSeriesValuesNumberIsChecked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the legend shows the series' shares.
        /// </summary>
        bool ExcelChartsTotalsSeriesPercentageIsChecked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the title shows the chart's total.
        /// </summary>
        bool ExcelChartsTotalsChartValuesNumberIsChecked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the categories show their totals.
        /// </summary>
        bool ExcelChartsTotalsCategoryValuesNumberIsChecked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the categories show their shares.
        /// </summary>
        bool ExcelChartsTotalsCategoryPercentageIsChecked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the data labels show their values.
        /// </summary>
        bool ExcelChartsTotalsLabelsValuesNumberIsChecked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the data labels show their shares.
        /// </summary>
        bool ExcelChartsTotalsLabelsPercentageIsChecked { get; set; }

        /// <summary>
        /// Gets or sets the number of decimals of the values.
        /// </summary>
        int ExcelChartsNumberFormatsDecimalsValues { get; set; }

        /// <summary>
        /// Gets or sets the number of decimals of the shares.
        /// </summary>
        int ExcelChartsNumberFormatsDecimalsPercentage { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the values have thousands separators.
        /// </summary>
        bool ExcelChartsNumberFormatsThousandsSeparatorIsChecked { get; set; }
    }
}
