using System.Linq;
using PuCommon.Model.Coloring;
using SelveRel.Excel;
using SelveRel.Office.Charts;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace Tests.Wrappers
{
    public class ExcelChartTests
    {
        [Fact]
        public void SeriesNamesValuesAndColoursAreReadAndSetThroughTheChart()
        {
            var interopChart = new Excel.Chart();
            var chart = new ExcelChart(interopChart, colorManager: null);
            chart.NewSeries().Values = new[] { 1.0, 2.0, 3.0 };
            var second = chart.NewSeries();
            var interopSecond = (Excel.Series)(object)interopChart.SeriesCollection(2);
            interopSecond.Fill.ForeColor.RGB = 0x0080FF;
            second.ApplyErrorBar(ErrorBarDirection.Y, ErrorBarInclude.ErrorBarIncludeBoth, ErrorBarType.ErrorBarTypeFixedValue, 1);
            second.ErrorBarsLineForeColor = PuColor.CreateFromHtmlColor("#FF0000");

            var series = chart.SeriesCollection.ToList();

            Assert.Equal(new[] { "Series1", "Series2" }, series.Select(s => s.Name));
            Assert.Equal(new[] { 1.0, 2.0, 3.0 }, series[0].Values.Cast<double>());
            Assert.Equal(3, series[0].PointsCount);
            Assert.Equal(0x0080FF, series[1].FillForeColorRgb);
            Assert.Equal(0x0000FF, interopSecond.ErrorBars.Format.Line.ForeColor.RGB);
            Assert.Equal("#FF0000", series[1].ErrorBarsLineForeColor.ToString());
        }
    }
}
