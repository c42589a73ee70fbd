/*
 * Builds each of four chart kinds from the same selected table in an ExcelRulesHost. It then reads
 * back the series that the chart settings report, as name, value and share of the total. The
 * switch differs only in which manager the host supplies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PowerUser.ViewModels.Library.Charts.Contextual;
using SelveRel.Excel;
using Xunit;
using ZalbeVik.Model.ExcelCharts.Mekko;
using ZalbeVik.Model.ExcelCharts.Sankey;
using ZalbeVik.Model.ExcelCharts.Tornado;
using ZalbeVik.Model.ExcelCharts.Waterfall;
using Excel = Microsoft.Office.Interop.Excel;

namespace Tests.ExcelRules
{
    [Collection(OfficeGlobalsCollection.Name)]
    public class ChartSeriesTests
    {
        [Theory]
        [InlineData("Mekko", "Acme 40 33.3%|Beta 60 50.0%|Gamma 20 16.7%")]
        [InlineData("Sankey", "Acme 40 33.3%|Beta 60 50.0%|Gamma 20 16.7%")]
        [InlineData("Tornado", "North 35 29.2%|South 85 70.8%")]
        [InlineData("Waterfall", "Acme 40 33.3%|Beta 60 50.0%|Gamma 20 16.7%")]
        public void ChartMadeFromTheSelectedCellsHasTheirSeriesTotalsAndShares(string chart, string expectedSeries)
        {
            var host = new ExcelRulesHost();
            // The rows are Acme 10/30, Beta 20/40 and Gamma 5/15 under North and South, 120 in
            // all. Row totals give Acme 40 (33.3%), Beta 60 (50.0%) and Gamma 20 (16.7%). Tornado
            // instead expects the column totals North 35 (29.2%) and South 85 (70.8%).
            host.Sheet.Range["A1:C4"].Value2 = new object[,] { { null, "North", "South" }, { "Acme", 10.0, 30.0 }, { "Beta", 20.0, 40.0 }, { "Gamma", 5.0, 15.0 } };
            host.Sheet.Range["A1:C4"].Select();

            IEnumerable<PuExcelSeriesViewModel> series;
            switch (chart)
            {
                case "Mekko":
                    var mekko = host.Get<IMekkoManagerExcel>();
                    mekko.CreateChart();
                    series = mekko.GetChartSettings(ChartShape(host, mekko.ChartShapeName), host.UiUpdater).Series;
                    break;
                case "Sankey":
                    var sankey = host.Get<ISankeyManagerExcel>();
                    sankey.CreateChart();
                    series = sankey.GetChartSettings(ChartShape(host, sankey.ChartShapeName), host.UiUpdater).Series;
                    break;
                case "Tornado":
                    var tornado = host.Get<ITornadoManagerExcel>();
                    tornado.CreateChart();
                    series = tornado.GetChartSettings(ChartShape(host, tornado.ChartShapeName), host.UiUpdater).Series;
                    break;
                default:
                    var waterfall = host.Get<IWaterfallManagerExcel>();
                    waterfall.CreateChart();
                    series = waterfall.GetChartSettings(ChartShape(host, waterfall.ChartShapeName), host.UiUpdater).Series;
                    break;
            }

            // The share is formatted in the invariant culture with one decimal, so 40/120 shows as
            // 33.3%.
            Assert.Equal(expectedSeries, string.Join("|", series.Select(s => s.ExcelChartSeries)
                .Select(s => FormattableString.Invariant($"{s.Name} {s.Value} {s.Percentage * 100:0.0}%"))));
        }

        /// <summary>
        /// The chart shape is found by the name its manager reports. Single fails if that name
        /// matches no shape or more than one.
        /// </summary>
        private static ExcelShape ChartShape(ExcelRulesHost host, string name)
        {
            return new ExcelShape(host.Sheet.Shapes.Cast<Excel.Shape>().Single(shape => shape.Name == name), null);
        }
    }
}
