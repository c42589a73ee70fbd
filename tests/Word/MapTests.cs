using System.Linq;
using CalreNix.Model.COM;
using CalreNix.Model.Library.Maps;
using CalreNix.ViewModels.Library.Maps;
using Microsoft.Office.Core;
using PowerUser.Model.Services;
using SelveRel.Office;
using SelveRel.Word;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

namespace Tests.WordAddIn
{
    [Collection("Word add-in")]
    public class MapTests
    {
        [Fact]
        public void EditMapOffersTheUpgradeWithoutALicence()
        {
            using var word = new WordAddInFixture(AddSelectedMap);

            word.Click("CONTEXT_MENU_BTN_EDIT_MAP");

            word.AssertUpgradeOffered();
        }

        [Fact]
        public void MapsPaneAppliesItsColoursToTheMap()
        {
            using var word = new WordAddInFixture(AddSelectedMap);
            var pane = new MapsPane(word.Services);
            var before = Areas(word).Select(a => a.Fill.ForeColor.RGB).ToList();

            // The maps pane (WPF) shows the selected map: its view model, made as the pane makes it, applies the design.
            pane.Show(Map(word));
            pane.HexaColor = "#C00000";
            pane.ApplyCommand.Execute(null);

            Assert.NotEmpty(pane.RangesSettings);
            Assert.All(Areas(word), a => Assert.DoesNotContain(a.Fill.ForeColor.RGB, before));
            Assert.Empty(word.Notifications);
        }

        [Theory]
        [InlineData("POWER_USER_DATA_MAP_LEGEND_1")]
        [InlineData("POWER_USER_DATA_MAP_COLOR_LEGEND_1")]
        public void LegendEntrySelectsTheMapsLegend(string legend)
        {
            using var word = new WordAddInFixture(AddSelectedMap);
            var mapHelper = word.Get<IMapHelper>();
            mapHelper.InitializeMapsGroup(Map(word));

            // The entries' own work, behind the licence check.
            if (legend.Contains("COLOR"))
            {
                mapHelper.SelectColorLegend();
            }
            else
            {
                mapHelper.SelectLegend();
            }

            Assert.Equal(legend, word.Word.Selection.ShapeRange.Cast<Word.Shape>().Single().Name);
        }

        private static IOfficeShape Map(WordAddInFixture word)
        {
            return new WordShape(word.Document.Shapes["POWER_USER_DATA_MAP"], word.Get<IWordApplicationProvider>().Application_Word,
                word.Get<IOfficeUndoService>(), word.Get<IOfficeColorManagerWord>());
        }

        private static Word.Shape[] Areas(WordAddInFixture word)
        {
            return word.Document.Shapes["POWER_USER_DATA_MAP"].GroupItems.Cast<Word.Shape>().Where(s => !s.Name.StartsWith("POWER_USER")).ToArray();
        }

        private static void AddSelectedMap(Word.Document document)
        {
            var names = new[] { "France", "Spain", "Italy", "POWER_USER_DATA_MAP_LEGEND_1", "POWER_USER_DATA_MAP_COLOR_LEGEND_1" };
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

        private sealed class MapsPane : WordTaskPaneMapsViewModel
        {
            public MapsPane(IPuServiceProvider serviceProvider)
                : base(serviceProvider)
            {
            }

            /// <summary>
            /// Shows a map, as Excel's pane does with the selected map (Word's pane has no reading of the selection).
            /// </summary>
            public void Show(IOfficeShape map)
            {
                Initialize(map, "#4472C4");
            }
        }
    }
}
