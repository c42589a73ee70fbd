using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.ExcelCharts;
using PowerUser.Model.ExcelCharts.Mekko;
using SelveRel.Office;
using ZalbeVik.Model.COM;

namespace ZalbeVik.Model.ExcelCharts.Mekko
{
    /// <summary>
    /// Creates, reads and refreshes the Mekko charts drawn with shapes on a worksheet.
    /// </summary>
    internal interface IMekkoManagerExcel
    {
        /// <summary>The alternative text of the group that holds a Mekko chart.</summary>
        string ChartShapeName { get; }

        /// <summary>The name of the chart's total shape.</summary>
        string TotalChartShapeName { get; }

        /// <summary>The title of the range selection box.</summary>
        string RangeSelectionTitle { get; }

        /// <summary>Tells whether the shape of this name is a border of the chart.</summary>
        bool IsBorderShape(string shapeName);

        /// <summary>Asks the user for the data and creates a chart.</summary>
        void CreateChart();

        /// <summary>Creates a chart from the given settings and data range; false when it could not.</summary>
        bool CreateChart(MekkoChartSettings chartSettings, string dataSheetName, string chartSheetName, PuRange userRange);

        /// <summary>Redraws every chart of the workbook from its data.</summary>
        void RefreshCharts(ICustomUiUpdater customUiUpdater);

        /// <summary>Reads the settings of the chart drawn by the shape.</summary>
        MekkoChartSettings GetChartSettings(IOfficeShape shape, ICustomUiUpdater customUiUpdater);

        /// <summary>Reads the chart's settings and prepares its task pane.</summary>
        MekkoChartSettings Initialize(IOfficeShape shape, ICustomUiUpdater customUiUpdater);

        /// <summary>The settings of the series at the given index.</summary>
        PuSeriesSettings GetSeriesInfos(ChartSettings chartSettings, int selectedIndex);

        /// <summary>Tells whether the workbook holds such a chart.</summary>
        bool HasCharts();

        /// <summary>Selects the data shapes of the selected chart.</summary>
        void SelectData();

        /// <summary>Selects the data label shapes of the selected chart.</summary>
        void SelectDataLabels();

        /// <summary>Selects the category shapes of the selected chart.</summary>
        void SelectCategories();

        /// <summary>Selects the legend shapes of the selected chart.</summary>
        void SelectLegend();
    }
}
