/*
 * Builds each shape-drawn chart (Mekko, Sankey, waterfall, tornado) from a small table through its
 * manager service. It then checks the chart's named group and parts, the select-part methods,
 * refresh, the edit panes' bold labels and the refusal of mixed-sign waterfall data, as well as
 * icon styles, map refresh and maps-pane recolouring. Create and Refresh send a button id or a
 * kind word to the matching manager. Several tests take that kind word from a fixed position in a
 * context-menu id. SelectedMap assembles a map group from named rectangles, with a serialized
 * MapsGroup in its alternative text. Results are read from shape names and AlternativeText,
 * flattening top-level shapes with their group items.
 */
using System;
using System.IO;
using System.Linq;
using ElroFen.Properties;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using PowerUser.Model.Library.Icons;
using PowerUser.Model.Library.Maps;
using PuCommon.Model.Serialization;
using PuCommon.Model.Versions.Office.PU;
using Xunit;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.ExcelCharts.Mekko;
using ZalbeVik.Model.ExcelCharts.Sankey;
using ZalbeVik.Model.ExcelCharts.Tornado;
using ZalbeVik.Model.ExcelCharts.Waterfall;
using ZalbeVik.Model.Library.Icons;
using ZalbeVik.Model.Library.Maps;
using ZalbeVik.ViewModels.ExcelCharts.Mekko;
using ZalbeVik.ViewModels.ExcelCharts.Sankey;
using ZalbeVik.ViewModels.ExcelCharts.Tornado;
using ZalbeVik.ViewModels.ExcelCharts.Waterfall;
using ZalbeVik.ViewModels.Library.Maps;

namespace Tests.ExcelAddIn
{
    /// <summary>
    /// The premium chart and shape jobs (Mekko, Sankey, waterfall and tornado charts drawn with shapes, and their context-menu
    /// entries; maps; icon styles), run by their own code behind the licence check.
    /// </summary>
    [Collection(ExcelAddInCollection.Name)]
    public class ChartJobsTests
    {
        private readonly ExcelAddInFixture _excel;

        public ChartJobsTests(ExcelAddInFixture excel)
        {
            _excel = excel;
        }

        /// <summary>
        /// The default table has three series rows and two columns in A1:C4. The last row draws a
        /// Mekko chart whose Q2 column is all zeros.
        /// </summary>
        [Theory]
        [InlineData("btnCreateMekkoChart", "POWER_USER_MEKKO_CHART")]
        [InlineData("btnCreateSankeyChart", "POWER_USER_SANKEY_CHART")]
        [InlineData("btnCreateWaterfallChart", "POWER_USER_WATER_FALL_CHART")]
        [InlineData("btnCreateTornadoChart", "POWER_USER_TORNADO_CHART")]
        [InlineData("btnCreateMekkoChart", "POWER_USER_MEKKO_CHART", ",Q1,Q2|North,10,0|South,30,0|East,5,0")]
        public void ACreateChartJobDrawsTheSelectedTableWithShapes(string job, string chartName, string table = ",Q1,Q2|North,10,20|South,30,40|East,5,15")
        {
            var sheet = _excel.Sheet("A1:C4", table.Split('|'));

            Create(job);

            // Flattens each top-level shape together with its group items, one level deep, so both
            // the chart group and its parts are searched.
            var shapes = sheet.Shapes.Cast<Shape>().SelectMany(shape => new[] { shape }.Concat(shape.GroupItems.Cast<Shape>())).ToList();
            Assert.Single(shapes, shape => shape.Name == chartName);
            // Parts are recognised by the chart name plus "_" as a prefix, and there must be more
            // than six of them.
            Assert.True(shapes.Count(shape => shape.Name.StartsWith(chartName + "_")) > 6);
            Assert.Contains(_excel.Notifications, notification => notification.Text.Contains("chart was created"));
        }

        /// <summary>
        /// `part` lists the expected shape names, split by '|' and compared in order against the
        /// distinct names of the selected shapes.
        /// </summary>
        [Theory]
        [InlineData("CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_DATA", "POWER_USER_MEKKO_CHART_DATA_SHAPE")]
        [InlineData("CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS", "POWER_USER_MEKKO_CHART_DATA_LABELS_SHAPE")]
        [InlineData("CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_CATEGORIES", "POWER_USER_MEKKO_CHART_MARKET_SHAPE")]
        [InlineData("CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_LEGEND", "POWER_USER_MEKKO_CHART_SERIE_COLOR_SHAPE|POWER_USER_MEKKO_CHART_SERIE_SHAPE")]
        [InlineData("CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_DATA", "POWER_USER_SANKEY_CHART_CONNECTOR_SHAPE")]
        [InlineData("CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS", "POWER_USER_SANKEY_CHART_SUB_SERIE_SHAPE|POWER_USER_SANKEY_CHART_SUB_CATEGORY_SHAPE")]
        [InlineData("CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_SERIES", "POWER_USER_SANKEY_CHART_SERIE_SHAPE")]
        [InlineData("CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_CATEGORIES", "POWER_USER_SANKEY_CHART_CATEGORY_SHAPE")]
        [InlineData("CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_DATA", "POWER_USER_WATER_FALL_CHART_DATA_SHAPE")]
        [InlineData("CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS", "POWER_USER_WATER_FALL_CHART_DATA_LABEL_SHAPE|POWER_USER_WATER_FALL_CHART_CATEGORY_LABEL_SHAPE")]
        [InlineData("CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_LEGEND", "POWER_USER_WATER_FALL_CHART_SERIE_COLOR_SHAPE|POWER_USER_WATER_FALL_CHART_SERIE_SHAPE")]
        [InlineData("CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_CATEGORIES", "POWER_USER_WATER_FALL_CHART_CATEGORY_SHAPE")]
        [InlineData("CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_DATA", "POWER_USER_TORNADO_CHART_DATA_SHAPE")]
        [InlineData("CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS", "POWER_USER_TORNADO_CHART_DATA_LABEL_SHAPE")]
        [InlineData("CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_SERIES", "POWER_USER_TORNADO_CHART_SERIE_SHAPE")]
        [InlineData("CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_CATEGORIES", "POWER_USER_TORNADO_CHART_CATEGORY_LABEL_SHAPE")]
        public void ASelectEntrySelectsThatPartOfTheSelectedChart(string entry, string part)
        {
            _excel.Sheet("A1:C4", ",Q1,Q2", "North,10,20", "South,30,40", "East,5,15");
            // Splitting on '_' puts the chart kind at index 3: "CONTEXT_MENU_BTN_MEKKO_…" gives
            // "MEKKO".
            var kind = entry.Split('_')[3];
            Create(kind == "MEKKO" ? "btnCreateMekkoChart" : kind == "SANKEY" ? "btnCreateSankeyChart" : kind == "WATERFALL" ? "btnCreateWaterfallChart" : "btnCreateTornadoChart");
            // The branches are cast to object so the conditional has one type; `dynamic` then
            // defers the member lookup to run time.
            dynamic manager = kind == "MEKKO" ? (object)_excel.Service<IMekkoManagerExcel>() : kind == "SANKEY" ? (object)_excel.Service<ISankeyManagerExcel>()
                : kind == "WATERFALL" ? (object)_excel.Service<IWaterfallManagerExcel>() : _excel.Service<ITornadoManagerExcel>();
            // Takes the text after "SHAPES_" and drops its underscores. For example, "DATA_LABELS"
            // becomes "DATALABELS" and then "DataLabels", while "CATEGORIES" stays in capitals and
            // is matched case-insensitively below.
            var select = entry.Substring(entry.IndexOf("SHAPES_") + 7).Replace("_", string.Empty).Replace("DATALABELS", "DataLabels");

            // Searches the interfaces the manager's run-time type implements for a method named
            // "Select" plus that text. First throws InvalidOperationException when none matches,
            // and Invoke with null needs a method without parameters.
            var method = ((object)manager).GetType().GetInterfaces().SelectMany(i => i.GetMethods()).First(m => string.Equals(m.Name, "Select" + select, StringComparison.OrdinalIgnoreCase));
            method.Invoke(manager, null);

            var selected = ((ShapeRange)((dynamic)_excel.Excel.Selection).ShapeRange).Cast<Shape>().Select(shape => shape.Name).Distinct();
            Assert.Equal(part.Split('|'), selected);
        }

        [Theory]
        [InlineData("CONTEXT_MENU_BTN_REFRESH_MEKKO_CHARTS")]
        [InlineData("CONTEXT_MENU_BTN_REFRESH_SANKEY_CHARTS")]
        [InlineData("CONTEXT_MENU_BTN_REFRESH_WATERFALLS_CHARTS")]
        [InlineData("CONTEXT_MENU_BTN_REFRESH_TORNADO_CHARTS")]
        public void ARefreshEntryRedrawsTheChartsFromTheirChangedData(string entry)
        {
            var sheet = _excel.Sheet("A1:C4", ",Q1,Q2", "North,10,20", "South,30,40", "East,5,15");
            // Here the kind sits at index 4, after "REFRESH". "WATERFALLS" is neither MEKKO,
            // SANKEY nor TORNADO, so it falls to the waterfall branch.
            var kind = entry.Split('_')[4];
            Create(kind == "MEKKO" ? "btnCreateMekkoChart" : kind == "SANKEY" ? "btnCreateSankeyChart" : kind == "TORNADO" ? "btnCreateTornadoChart" : "btnCreateWaterfallChart");
            // Single requires that the whole chart is one top-level shape.
            var created = sheet.Shapes.Cast<Shape>().Single();
            var place = (created.Left, created.Top);
            // Changes North's Q1 value from 10 to 1234, so the refreshed chart must carry the new
            // number.
            sheet.Range["B2"].Value2 = 1234.0;

            // Refreshing twice also covers refreshing a chart that has already been refreshed;
            // both times the chart must stay a single shape in its old place.
            Refresh(kind);
            Refresh(kind);

            var refreshed = sheet.Shapes.Cast<Shape>().Single();
            Assert.Equal(place, (refreshed.Left, refreshed.Top));
            // The new value must turn up in the AlternativeText of the group or of one of its
            // parts.
            Assert.Contains(new[] { refreshed }.Concat(refreshed.GroupItems.Cast<Shape>()), shape => shape.AlternativeText.Contains("1234"));
        }

        [Theory]
        [InlineData("CONTEXT_MENU_BTN_EDIT_MEKKO_CHART", "POWER_USER_MEKKO_CHART_DATA_LABELS_SHAPE")]
        [InlineData("CONTEXT_MENU_BTN_EDIT_SANKEY_CHART", "POWER_USER_SANKEY_CHART_SERIE_SHAPE")]
        [InlineData("CONTEXT_MENU_BTN_EDIT_WATERFALL_CHART", "POWER_USER_WATER_FALL_CHART_DATA_LABEL_SHAPE")]
        [InlineData("CONTEXT_MENU_BTN_EDIT_TORNADO_CHART", "POWER_USER_TORNADO_CHART_DATA_LABEL_SHAPE")]
        public void AnEditEntrysPaneSetsTheLabelsOfTheChosenSeriesInBold(string entry, string labels)
        {
            var sheet = _excel.Sheet("A1:C4", ",Q1,Q2", "North,10,20", "South,30,40", "East,5,15");
            // As with the refresh ids, index 4 holds the kind after "EDIT", and any other word
            // takes the waterfall pane.
            var kind = entry.Split('_')[4];
            Create(kind == "MEKKO" ? "btnCreateMekkoChart" : kind == "SANKEY" ? "btnCreateSankeyChart" : kind == "TORNADO" ? "btnCreateTornadoChart" : "btnCreateWaterfallChart");
            // Each pane's view model is made with the services and the ribbon's UI updater.
            // `dynamic` lets Initialize and IsBold be called whatever the pane type is.
            dynamic pane = kind == "MEKKO" ? new TaskPaneMekkoViewModel(_excel.Services, _excel.Ribbon.CustomUiUpdater)
                : kind == "SANKEY" ? new TaskPaneSankeyViewModel(_excel.Services, _excel.Ribbon.CustomUiUpdater)
                : kind == "TORNADO" ? new TaskPaneTornadoViewModel(_excel.Services, _excel.Ribbon.CustomUiUpdater)
                : (object)new TaskPaneWaterfallViewModel(_excel.Services, _excel.Ribbon.CustomUiUpdater);
            pane.Initialize();

            pane.IsBold = true;

            // Keeps only the label shapes of this chart type, found among the top-level shapes and
            // their group items.
            var shapes = sheet.Shapes.Cast<Shape>().SelectMany(shape => new[] { shape }.Concat(shape.GroupItems.Cast<Shape>())).Where(shape => shape.Name == labels).ToList();
            // Both assertions together require a mix: some labels turn bold and others stay plain,
            // so the change must reach only the chosen series' labels.
            Assert.Contains(shapes, shape => shape.TextFrame2.TextRange.Font.Bold == Microsoft.Office.Core.MsoTriState.msoTrue);
            Assert.Contains(shapes, shape => shape.TextFrame2.TextRange.Font.Bold != Microsoft.Office.Core.MsoTriState.msoTrue);
        }

        [Fact]
        public void AWaterfallChartOfAColumnWithValuesOfBothSignsIsRefused()
        {
            // South's Q1 value of −30 sits in a column whose other values are positive, which is
            // the case the waterfall refuses.
            var sheet = _excel.Sheet("A1:C4", ",Q1,Q2", "North,10,20", "South,-30,40", "East,5,15");

            Create("btnCreateWaterfallChart");

            Assert.Equal(0, sheet.Shapes.Count);
            // Single also requires that exactly one notification was raised, and its title must be
            // the refusal message.
            Assert.Equal(Translations.NOTIFICATION_TITLE_COLUMN_IN_A_X_CHART_SHOULD_ONLY_CONTAIN_POSITIVE_OR_NEGATIVE_VALUES, _excel.Notifications.Single().Title);
        }

        [Fact]
        public void AnIconStyleAfterAnotherKeepsTheIconsColour()
        {
            var sheet = _excel.Sheet("A1");
            var icon = sheet.Shapes.AddShape(MsoAutoShapeType.msoShapeRectangle, 10, 10, 30, 30);
            icon.Fill.ForeColor.RGB = 0x0000C0;
            icon.AlternativeText = "{\"Key\":\"POWER_USER_SHAPE_ICON\",\"Value\":\"POWER_USER_SHAPE_ICON_STYLE_1\"}";
            icon.Select();
            // The gallery items' own work, behind the licence check, with the manager made as the items make it.
            var icons = new ShapeIconsManager(_excel.Service<IWorksheetHelper>());

            // Two style changes in a row; the second must not lose the fill colour that was set on
            // the shape beforehand.
            icons.UpdateStyle(ShapeIconStyle.FillBackgroundNoOutline);
            icons.UpdateStyle(ShapeIconStyle.FillNoOutlineOrBackground);

            Assert.Equal(0x0000C0, sheet.Shapes.Cast<Shape>().Single().Fill.ForeColor.RGB);
        }

        [Fact]
        public void AMapWhoseLegendItsEntryFindsIsRefreshedWithoutError()
        {
            // The map's data is A1:B3, with France at 10 and Spain at 20.
            var sheet = _excel.Sheet("A1", "Area,Value", "France,10", "Spain,20");
            // The first part is the title, and the "ignore legend 1" rectangle is the part the
            // legend check is expected to find.
            var map = SelectedMap(sheet, "$A$1:$B$3", "POWER_USER_DATA_MAP_TITLE", "ignore legend 1", "France", "Spain");
            var log = Path.Combine(Path.GetTempPath(), "PowerUser", "PowerUser.log");
            // Only log lines added after this count are checked below. The log file must already
            // exist, or ReadAllLines throws.
            var before = File.ReadAllLines(log).Length;

            // The legend entry's and the refresh button's own work, behind the licence check.
            var hasLegend = _excel.Service<IMapHelper>().HasLegend();
            _excel.Service<IMapHelper>().RefreshMaps();

            Assert.True(hasLegend);
            // After the refresh, Spain's part must carry its value of 20 in its alternative text.
            Assert.Contains("20", map.GroupItems.Cast<Shape>().Single(shape => shape.Name == "Spain").AlternativeText);
            // A new line holding both "[ERROR]" and "legend" fails the test; errors about anything
            // else are not checked.
            Assert.DoesNotContain(File.ReadAllLines(log).Skip(before), line => line.Contains("[ERROR]") && line.Contains("legend"));
        }

        [Fact]
        public void ARangesNewColourInTheMapsPaneRecoloursItsArea()
        {
            var sheet = _excel.Sheet("A1", "Area,Value", "France,10", "Spain,55", "Italy,90");
            // Italy holds 90, the largest value; the test relies on the last range setting being
            // the one that covers it.
            var map = SelectedMap(sheet, "$A$1:$B$4", "POWER_USER_DATA_MAP_TITLE", "France", "Spain", "Italy");

            // The maps pane (WPF): its view model, made and initialized as the pane does, applies each change of the look at once.
            var pane = new ExcelTaskPaneMapsViewModel(_excel.Services);
            // Initialize must come before the property changes, since each change is applied to
            // the map as soon as it is set.
            pane.Initialize();
            pane.ShowValues = true;
            pane.RangesSettings.Last().HexaColor = "#00B050";

            // "#00B050" has red 0x00, green 0xB0 and blue 0x50. Excel's RGB value stores these as
            // 0xBBGGRR, which gives 0x50B000.
            Assert.Equal(0x50B000, map.GroupItems.Cast<Shape>().Single(shape => shape.Name == "Italy").Fill.ForeColor.RGB);
        }

        [Fact]
        public void ASankeyChartsConnectorsJoinItsBarsInsideTheChart()
        {
            var sheet = _excel.Sheet("A1:C4", ",Q1,Q2", "North,10,20", "South,30,40", "East,5,15");

            Create("btnCreateSankeyChart");

            var chart = sheet.Shapes.Cast<Shape>().Single(shape => shape.Name == "POWER_USER_SANKEY_CHART");
            var connectors = chart.GroupItems.Cast<Shape>().Where(shape => shape.Name == "POWER_USER_SANKEY_CHART_CONNECTOR_SHAPE").ToList();
            // Three rows of two values give 6 connectors, one for each value in the table.
            Assert.Equal(6, connectors.Count);
            Assert.All(connectors, connector =>
            {
                var (from, to) = (connector.ConnectorFormat.BeginConnectedShape, connector.ConnectorFormat.EndConnectedShape);
                // Each connector must run from the right edge of its begin shape to the left edge
                // of its end shape.
                Assert.Equal((from.Left + from.Width, to.Left), (connector.Left, connector.Left + connector.Width));
                // Its height must equal the vertical distance between the two shapes' centres,
                // compared after rounding to 3 decimal places.
                Assert.Equal(Math.Abs(from.Top + from.Height / 2 - (to.Top + to.Height / 2)), connector.Height, 3);
            });
            // The chart must start right of column D's left edge, so it does not cover the table
            // in A1:C4.
            Assert.True(chart.Left > (double)sheet.Range["D1"].Left);
        }

        [Fact]
        public void AMekkoAndATornadoChartInOneWorkbookEachReadTheirOwnData()
        {
            var mekkoSheet = _excel.Sheet("A1:C4", ",Q1,Q2", "North,10,20", "South,30,40", "East,5,15");
            Create("btnCreateMekkoChart");
            // Worksheets.Add makes the new sheet active, so selecting its range and creating the
            // tornado chart happen there.
            var tornadoSheet = (Worksheet)_excel.Excel.ActiveWorkbook.Worksheets.Add();
            tornadoSheet.Range["A1:C3"].Value2 = new object[,] { { null, "Q1", "Q2" }, { "West", 7.0, 8.0 }, { "East", 9.0, 6.0 } };
            tornadoSheet.Range["A1:C3"].Select();
            Create("btnCreateTornadoChart");
            // Gives each sheet a different new value, so each chart's texts show which data it
            // read.
            mekkoSheet.Range["B2"].Value2 = 1234.0;
            tornadoSheet.Range["B2"].Value2 = 5678.0;

            // Each refresh runs with that sheet's own chart selected.
            mekkoSheet.Shapes.Item(1).Select();
            _excel.Service<IMekkoManagerExcel>().RefreshCharts(_excel.Ribbon.CustomUiUpdater);
            tornadoSheet.Shapes.Item(1).Select();
            _excel.Service<ITornadoManagerExcel>().RefreshCharts(_excel.Ribbon.CustomUiUpdater);

            // Joins the AlternativeText of every part in every group on the sheet with '|'.
            string Texts(Worksheet sheet) => string.Join("|", sheet.Shapes.Cast<Shape>().SelectMany(shape => shape.GroupItems.Cast<Shape>()).Select(shape => shape.AlternativeText));
            Assert.Equal((true, false), (Texts(mekkoSheet).Contains("1234"), Texts(mekkoSheet).Contains("5678")));
            Assert.Equal((true, false), (Texts(tornadoSheet).Contains("5678"), Texts(tornadoSheet).Contains("1234")));
        }

        /// <summary>
        /// Any kind word other than MEKKO, SANKEY or TORNADO goes to the waterfall manager, which
        /// covers both "WATERFALL" and "WATERFALLS".
        /// </summary>
        private void Refresh(string kind)
        {
            switch (kind)
            {
                case "MEKKO":
                    _excel.Service<IMekkoManagerExcel>().RefreshCharts(_excel.Ribbon.CustomUiUpdater);
                    break;
                case "SANKEY":
                    _excel.Service<ISankeyManagerExcel>().RefreshCharts(_excel.Ribbon.CustomUiUpdater);
                    break;
                case "TORNADO":
                    _excel.Service<ITornadoManagerExcel>().RefreshCharts(_excel.Ribbon.CustomUiUpdater);
                    break;
                default:
                    _excel.Service<IWaterfallManagerExcel>().RefreshCharts(_excel.Ribbon.CustomUiUpdater);
                    break;
            }
        }

        /// <summary>
        /// Any id other than the Mekko, Sankey and waterfall ones creates a tornado chart.
        /// </summary>
        private void Create(string job)
        {
            switch (job)
            {
                case "btnCreateMekkoChart":
                    _excel.Service<IMekkoManagerExcel>().CreateChart();
                    break;
                case "btnCreateSankeyChart":
                    _excel.Service<ISankeyManagerExcel>().CreateChart();
                    break;
                case "btnCreateWaterfallChart":
                    _excel.Service<IWaterfallManagerExcel>().CreateChart();
                    break;
                default:
                    _excel.Service<ITornadoManagerExcel>().CreateChart();
                    break;
            }
        }

        /// <summary>
        /// Defines the workbook name POWER_USER_MAP_1 over the data address on this sheet, for
        /// example "=Sheet1!$A$1:$B$3". It then adds one named rectangle per part, groups the
        /// selection and stores the serialized MapsGroup as the group's alternative text.
        /// </summary>
        private Shape SelectedMap(Worksheet sheet, string dataAddress, params string[] parts)
        {
            sheet.Names.Add("POWER_USER_MAP_1", "=" + sheet.Name + "!" + dataAddress);
            foreach (var name in parts)
            {
                var part = sheet.Shapes.AddShape(MsoAutoShapeType.msoShapeRectangle, 10, 10, 30, 30);
                part.Name = name;
                // Passing true replaces the selection and false adds to it, so only the first part
                // starts a new selection. A later part with the same name as the first one would
                // also replace it.
                part.Select(name == parts[0]);
            }

            var map = ((ShapeRange)((dynamic)_excel.Excel.Selection).ShapeRange).Group();
            map.Name = "POWER_USER_DATA_MAP";
            var versions = _excel.Service<IVersionManager>();
            map.AlternativeText = new MapsGroup(versions, "POWER_USER_MAP_1", versions.CurrentVersion).Serialize();
            // Leaves the group selected, since the map jobs in the tests act on the selected map.
            map.Select();
            return map;
        }
    }
}
