using System.Linq;
using CalreNix.Model.Library.Maps;
using CalreNix.ViewModels.Library.Maps;
using Microsoft.Office.Core;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

namespace Tests.WordAddIn
{
    [Collection("Word add-in")]
    public class MapTests
    {
        [Fact]
        public void MapsPaneShowsTheSelectedMapAndAppliesItsColours()
        {
            using var word = new WordAddInFixture(AddSelectedMap);
            var before = Areas(word).Select(a => a.Fill.ForeColor.RGB).ToList();

            // The maps pane (WPF) shows the selected map: its view model, made and initialized as the pane does, applies the design.
            var pane = new WordTaskPaneMapsViewModel(word.Services);
            pane.Initialize();
            var ranges = pane.RangesSettings.Count;
            pane.HexaColor = "#C00000";
            pane.ApplyCommand.Execute(null);

            Assert.Equal(5, ranges);
            Assert.All(Areas(word), a => Assert.DoesNotContain(a.Fill.ForeColor.RGB, before));
            Assert.Empty(word.Notifications);
        }

        [Theory]
        [InlineData("ignore legend 1")]
        [InlineData("ignore color legend 1")]
        public void LegendEntryOfTheSelectedMapSelectsItsLegend(string legend)
        {
            using var word = new WordAddInFixture(AddSelectedMap);
            var mapHelper = word.Get<IMapHelper>();

            // The entries' own work, behind the licence check: shown for the selected map, they select its legend.
            var shown = legend.Contains("color") ? mapHelper.HasColorLegend() : mapHelper.HasLegend();
            if (legend.Contains("color"))
            {
                mapHelper.SelectColorLegend();
            }
            else
            {
                mapHelper.SelectLegend();
            }

            Assert.True(shown);
            Assert.Equal(legend, word.Word.Selection.ShapeRange.Cast<Word.Shape>().Single().Name);
        }

        private static Word.Shape[] Areas(WordAddInFixture word)
        {
            return word.Document.Shapes["POWER_USER_DATA_MAP"].GroupItems.Cast<Word.Shape>().Where(s => !s.Name.StartsWith("POWER_USER") && !s.Name.StartsWith("ignore")).ToArray();
        }

        private static void AddSelectedMap(Word.Document document)
        {
            var names = new[] { "POWER_USER_DATA_MAP_TITLE", "POWER_USER_DATA_MAP_STORAGE", "France", "Spain", "Italy", "ignore legend 1", "ignore color legend 1" };
            for (var i = 0; i < names.Length; i++)
            {
                var shape = document.Shapes.AddShape((int)MsoAutoShapeType.msoShapeRectangle, 50 * i, 100, 40, 40);
                shape.Name = names[i];
                shape.Select(i == 0);
            }

            var map = document.Application.Selection.ShapeRange.Group();
            map.Name = "POWER_USER_DATA_MAP";
            map.Select();
        }
    }
}
