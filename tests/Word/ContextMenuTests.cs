/*
 * Exercises two context-menu features in Word, icon styles and chart trend arrows. Unlicensed
 * clicks must offer the upgrade and leave the shapes alone. The underlying calls, made directly,
 * must change the selected icon or chart. AddSelectedIcon and AddSelectedChart are passed to the
 * fixture to build and select the target object.
 */
using System.Linq;
using Microsoft.Office.Core;
using PowerUser.Model.Library.Icons;
using SelveRel.Word.Extensions;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

namespace Tests.WordAddIn
{
    [Collection("Word add-in")]
    public class ContextMenuTests
    {
        [Fact]
        public void AnIconStyleGalleryOffersTheUpgradeWithoutALicence()
        {
            using var word = new WordAddInFixture(AddSelectedIcon);

            word.Click("CONTEXT_MENU_SHAPE_UPDATE_ICON_STYLE");

            word.AssertUpgradeOffered();
            // The count staying at one shows that the icon was not regrouped with a background.
            Assert.Equal(1, word.Document.Shapes.Count);
        }

        [Theory]
        [InlineData(ShapeIconStyle.FillBackgroundNoOutline, true)]
        [InlineData(ShapeIconStyle.FillNoOutlineOrBackground, false)]
        public void IconStyleGivesTheSelectedIconItsStyle(ShapeIconStyle style, bool withBackground)
        {
            using var word = new WordAddInFixture(AddSelectedIcon);

            // The gallery's own work, behind the licence check.
            word.Get<IShapeIconManager>().UpdateStyle(style);

            var icon = Assert.Single(word.Document.Shapes.Cast<Word.Shape>());
            // The tag's suffix is the style's enum number plus one.
            Assert.Equal($"POWER_USER_SHAPE_ICON_STYLE_{(int)style + 1}", icon.GetAlternativeTextValue("POWER_USER_SHAPE_ICON"));
            Assert.Equal(withBackground ? MsoShapeType.msoGroup : MsoShapeType.msoAutoShape, icon.Type);
            // With a background the icon becomes a two-item group; without one it stays a single
            // plain shape with no group items.
            Assert.Equal(withBackground ? 2 : 0, icon.GroupItems.Count);
        }

        [Fact]
        public void ATrendArrowEntryOffersTheUpgradeWithoutALicence()
        {
            using var word = new WordAddInFixture(AddSelectedChart);

            word.Click("CONTEXT_MENU_BTN_CHART_SERIES_TREND_ARROW");

            word.AssertUpgradeOffered();
            // No trend-arrow shapes may be added to the chart without a licence.
            Assert.Equal(0, ((Word.Shapes)word.Document.InlineShapes[1].Chart.Shapes).Count);
        }

        [Fact]
        public void TrendArrowIsAddedToEachSeriesOfTheSelectedChartAndRedrawn()
        {
            using var word = new WordAddInFixture(AddSelectedChart);
            var chartShapes = (Word.Shapes)word.Document.InlineShapes[1].Chart.Shapes;

            // The entries' own work, behind the licence check.
            CalreNix.Model.Actions.WordActions.AddChartSeriesTrendArrow(word.Services);
            var added = chartShapes.Cast<Word.Shape>().Select(s => s.Name).ToList();
            // Names are captured between adding and refreshing, so the later equality shows that a
            // refresh leaves the same set of names, with no extra shapes.
            CalreNix.Model.Actions.WordActions.RefreshChartSeriesTrendArrow(word.Services);

            Assert.Contains("trendArrowLineSales", added);
            Assert.Contains("trendArrowLabelSales", added);
            Assert.Equal(added, chartShapes.Cast<Word.Shape>().Select(s => s.Name));
            // The label shows the change from the first value to the last: 2 / 3 - 1 = -0.333,
            // which the signed format writes as -33.3%.
            Assert.Equal((2.0 / 3 - 1).ToString("+0.0%;-0.0%;0%"), chartShapes["trendArrowLabelSales"].TextFrame2.TextRange.Text);
            Assert.Empty(word.Notifications);
        }

        private static void AddSelectedChart(Word.Document document)
        {
            var chartShape = document.InlineShapes.AddChart2(-1, XlChartType.xlColumnClustered);
            var series = chartShape.Chart.SeriesCollection().NewSeries();
            series.Name = "Sales";
            series.Values = new[] { 3.0, 5.0, 2.0 };
            chartShape.Select();
        }

        private static void AddSelectedIcon(Word.Document document)
        {
            var icon = document.Shapes.AddShape((int)MsoAutoShapeType.msoShapeRectangle, 100, 100, 40, 40);
            icon.Fill.ForeColor.RGB = 0x0000C0;
            // The alternative-text key marks the rectangle as an icon at style 1, matching the tag
            // that IconStyleGivesTheSelectedIconItsStyle checks.
            icon.SetAlternativeTextKeyValue("POWER_USER_SHAPE_ICON", "POWER_USER_SHAPE_ICON_STYLE_1");
            icon.Select();
        }
    }
}
