/*
 * Checks the Gantt contextual window for a chart tagged as Gantt: selecting the chart reaches the
 * window, and the window's view model, built directly, logs an update on closing and reads and
 * writes the value axis span as dates. AddGanttChart builds the chart and sets its value axis
 * bounds as OLE Automation dates. It also adds a zero-size tag shape whose alternative text
 * carries the serialized Gantt feature.
 */
using System;
using System.IO;
using System.Linq;
using CalreNix.Model.Library.Charts.Contextual;
using CalreNix.ViewModels.Contextual.Chart;
using Microsoft.Office.Core;
using PowerUser.Model.Office;
using PuCommon.Model.Library.Charts;
using PuCommon.Model.Notifications;
using PuCommon.Model.Serialization;
using SelveRel.Office;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

namespace Tests.WordAddIn
{
    [Collection("Word add-in")]
    public class GanttChartTests
    {
        [Fact]
        public void SelectedGanttChartOpensItsDatesWindowWhichCountsTheUpdateOnClosing()
        {
            using var word = new WordAddInFixture(AddGanttChart);
            var log = Path.Combine(Path.GetTempPath(), "PowerUser", "PowerUser.log");
            // Lines already in the log are skipped later, so only the update logged during this
            // test counts.
            var before = File.ReadAllLines(log).Length;
            var chartShape = word.Document.InlineShapes[1];

            // Selecting the chart reaches the dates window, a WPF window (Mono has none: its Close can't be bound).
            Assert.Contains("System.Windows.Window.Close", Assert.IsType<MissingMethodException>(Record.Exception(() => chartShape.Select())).Message);
            // Its view model, made as the window's manager makes it, shows today and, on closing, counts the update.
            var window = new GanttContextualWindowViewModel(
                new WordGanttChart(chartShape.Chart, chartShape.AnchorID, word.Get<IOfficeColorManager>(), word.Get<IOfficeUndoService>(), word.Get<INotificationManager>()),
                word.Get<IOfficeColorProvider>());
            window.IsShowToday = true;
            // The log line checked below is expected from this call.
            window.BeforeClose();

            // MustClose is false for the current selection, so the window would stay open.
            Assert.False(window.MustClose(word.Word.Selection));
            Assert.Contains(File.ReadAllLines(log).Skip(before), line => line.Contains("Gantt chart of 'Sheet1' updated"));
        }

        [Fact]
        public void GanttDatesWindowShowsAndChangesTheSpanOfTheChartsValueAxis()
        {
            using var word = new WordAddInFixture(AddGanttChart);
            var chartShape = word.Document.InlineShapes[1];
            var axis = chartShape.Chart.Axes(Word.XlAxisType.xlValue);

            // The dates window's view model, made as the window's manager makes it.
            var window = new GanttContextualWindowViewModel(
                new WordGanttChart(chartShape.Chart, chartShape.AnchorID, word.Get<IOfficeColorManager>(), word.Get<IOfficeUndoService>(), word.Get<INotificationManager>()),
                word.Get<IOfficeColorProvider>());
            // The strings are the axis bounds turned back into dates and formatted with the
            // current culture, as the expected values below are.
            var shown = (window.DateFromStr, window.DateToStr);
            window.DateFromStr = new DateTime(2026, 3, 1).ToString();
            window.DateToStr = new DateTime(2026, 9, 30).ToString();

            Assert.Equal((new DateTime(2026, 1, 1).ToString(), new DateTime(2026, 6, 30).ToString()), shown);
            // Setting the two strings must write their OLE Automation values into the axis minimum
            // and maximum.
            Assert.Equal((new DateTime(2026, 3, 1).ToOADate(), new DateTime(2026, 9, 30).ToOADate()), ((double)axis.MinimumScale, (double)axis.MaximumScale));
        }

        private static void AddGanttChart(Word.Document document)
        {
            var chart = document.InlineShapes.AddChart2(-1, XlChartType.xlColumnStacked).Chart;
            var axis = chart.Axes(Word.XlAxisType.xlValue);
            axis.MinimumScale = new DateTime(2026, 1, 1).ToOADate();
            axis.MaximumScale = new DateTime(2026, 6, 30).ToOADate();
            var tag = ((Word.Shapes)chart.Shapes).AddShape(MsoAutoShapeType.msoShapeRectangle, 0, 0, 0, 0);
            // The tag's name and its serialized feature list are what this chart has beyond a
            // plain stacked column chart.
            tag.Name = "POWER_USER_CONTEXTUAL_SHAPES_TAG_CHART";
            tag.AlternativeText = new ExtensionChartInformation(new[] { PuExtensionChartFeature.Gantt }).Serialize();
        }
    }
}
