using System.Collections.Generic;
using ElroFen.Properties;
using PowerUser.ViewModels.Library.Charts.Contextual;
using SelveRel.Office;

namespace PowerUser.Model.ExcelCharts
{
    /// <summary>
    /// The settings a Power-user Excel chart is made with, read back from an existing chart when it is edited or refreshed.
    /// </summary>
    public abstract class ChartSettings
    {
        /// <summary>
        /// Gets or sets a value indicating whether the chart is being created (not refreshed).
        /// </summary>
        public bool Creating { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the chart's task pane is shown once the chart is made.
        /// </summary>
        public bool ShouldRefreshPane { get; set; }

        /// <summary>
        /// Gets or sets the left of the chart on its sheet, in points.
        /// </summary>
        public float Left { get; set; }

        /// <summary>
        /// Gets or sets the top of the chart on its sheet, in points.
        /// </summary>
        public float Top { get; set; }

        /// <summary>
        /// Gets or sets the group of shapes of the chart.
        /// </summary>
        public IOfficeShape Shape { get; set; }

        /// <summary>
        /// Gets or sets the series of the chart.
        /// </summary>
        public List<PuExcelSeriesViewModel> Series { get; set; } = new List<PuExcelSeriesViewModel>();

        /// <summary>
        /// Gets or sets the look of the series by series name, kept when the chart is remade.
        /// </summary>
        public Dictionary<string, PuSeriesSettings> SeriesSettings { get; set; } = new Dictionary<string, PuSeriesSettings>();

        /// <summary>
        /// Gets or sets the space the user added between the chart and its legend.
        /// </summary>
        public float ExcelChartLegendLeftMargin { get; set; }

        /// <summary>
        /// Gets or sets the space the user added above the legend.
        /// </summary>
        public float ExcelChartLegendTopMargin { get; set; }

        /// <summary>
        /// Gets or sets the chart's title, shown in its total shape.
        /// </summary>
        public string ExcelChartTitle { get; set; } = Translations.TOTALS;

        /// <summary>
        /// Gets or sets the address of the chart's data range, e.g. 'Sheet1'!$A$1:$C$4.
        /// </summary>
        public string RangeAddress { get; set; }

        /// <summary>
        /// Gets or sets the index of the series being edited.
        /// </summary>
        public int CurrentSeriesIndex { get; set; }

        /// <summary>
        /// Gets or sets the fill colour of the series being edited (HTML notation).
        /// </summary>
        public string NewHexaColor { get; set; }

        /// <summary>
        /// Gets or sets the label colour of the series being edited (HTML notation).
        /// </summary>
        public string NewHexaColor2 { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the chart's shapes have black borders.
        /// </summary>
        public bool ExcelChartIsBlackBordersChecked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the chart's shapes have white borders.
        /// </summary>
        public bool ExcelChartIsWhiteBordersChecked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the chart's shapes have no borders.
        /// </summary>
        public bool ExcelChartIsNoneBordersChecked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the legend shows the series' totals.
        /// </summary>
        public bool ExcelChartsTotalsSeriesValuesNumberIsChecked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the legend shows the series' shares.
        /// </summary>
        public bool ExcelChartsTotalsSeriesPercentageIsChecked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the title shows the chart's total.
        /// </summary>
        public bool ExcelChartsTotalsChartValuesNumberIsChecked { get; set; } = true;

        /// <summary>
        /// Gets or sets a value indicating whether the categories show their totals.
        /// </summary>
        public bool ExcelChartsTotalsCategoryValuesNumberIsChecked { get; set; } = true;

        /// <summary>
        /// Gets or sets a value indicating whether the categories show their shares.
        /// </summary>
        public bool ExcelChartsTotalsCategoryPercentageIsChecked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the data labels show their values.
        /// </summary>
        public bool ExcelChartsTotalsLabelsValuesNumberIsChecked { get; set; } = true;

        /// <summary>
        /// Gets or sets a value indicating whether the data labels show their shares.
        /// </summary>
        public bool ExcelChartsTotalsLabelsPercentageIsChecked { get; set; }

        /// <summary>
        /// Gets or sets the number of decimals of the values.
        /// </summary>
        public int ExcelChartsNumberFormatsDecimalsValues { get; set; }

        /// <summary>
        /// Gets or sets the number of decimals of the shares.
        /// </summary>
        public int ExcelChartsNumberFormatsDecimalsPercentage { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the values have thousands separators.
        /// </summary>
        public bool ExcelChartsNumberFormatsThousandsSeparatorIsChecked { get; set; } = true;
    }
}
