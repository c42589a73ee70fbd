/*
 * Checks two map features on a selected group built like a library map: the maps pane colours each
 * area by the range its value falls in, and the colour-legend entry selects the legend shape.
 * AddSelectedMap selects seven named rectangles one after another and groups them. Areas picks the
 * country shapes back out of that group by name.
 */
using System.Collections.Generic;
using System.Linq;
using CalreNix.Model.COM;
using CalreNix.Model.Library.Maps;
using CalreNix.ViewModels.Library.Maps;
using Microsoft.Office.Core;
using PowerUser.Model.Library.Maps;
using PuCommon.Model.Versions.Office.PU;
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
        public void MapsPaneColoursTheAreasOfTheSelectedMapAfterTheirRanges()
        {
            using var word = new WordAddInFixture(AddSelectedMap);
            var mapHelper = word.Get<IMapHelper>();

            // The map as the library inserts it: its areas and their values kept with it, under their own names.
            var map = new WordShape(word.Document.Shapes["POWER_USER_DATA_MAP"], word.Get<IWordApplicationProvider>().Application_Word,
                word.Get<IOfficeUndoService>(), word.Get<IOfficeColorManagerWord>());
            var versions = word.Get<IVersionManager>();
            // Storing the three areas with values 10, 55 and 90 under the map's range name gives
            // the pane the data it colours from.
            mapHelper.StoreNewMap(map, new MapsGroup(versions, PuMapHelper.GetRangeName(), versions.CurrentVersion),
                new List<PuMapArea> { new PuMapArea("France", 10, "", "10"), new PuMapArea("Spain", 55, "", "55"), new PuMapArea("Italy", 90, "", "90") });

            // The maps pane (WPF) shows the selected map: its view model, made and initialized as the pane does, applies the design.
            var pane = new WordTaskPaneMapsViewModel(word.Services);
            pane.Initialize();
            pane.ApplyCommand.Execute(null);

            var colours = pane.RangesSettings.Select(r => r.RangeSettings.Color.ToWin32Color()).ToList();
            // France, Spain and Italy must carry the colours of range settings 0, 2 and 4, in that
            // order, as Areas returns them in the group's enumeration order.
            Assert.Equal(new[] { colours[0], colours[2], colours[4] }, Areas(word).Select(a => a.Fill.ForeColor.RGB));
            Assert.Empty(word.Notifications);
        }

        [Fact]
        public void LegendEntryOfTheSelectedMapSelectsItsLegend()
        {
            using var word = new WordAddInFixture(AddSelectedMap);
            var mapHelper = word.Get<IMapHelper>();

            // The entry's own work, behind the licence check: shown for the selected map, it selects its legend.
            var shown = mapHelper.HasColorLegend();
            // HasColorLegend is read before selecting, so the assertion shows that the entry would
            // be offered for this map.
            mapHelper.SelectColorLegend();

            Assert.True(shown);
            // Exactly one shape must end up selected: the one named as the colour legend.
            Assert.Equal("ignore color legend 1", word.Word.Selection.ShapeRange.Cast<Word.Shape>().Single().Name);
        }

        private static Word.Shape[] Areas(WordAddInFixture word)
        {
            // Leaves out the title, storage and legend shapes by their name prefixes, keeping only
            // the country areas.
            return word.Document.Shapes["POWER_USER_DATA_MAP"].GroupItems.Cast<Word.Shape>().Where(s => !s.Name.StartsWith("POWER_USER") && !s.Name.StartsWith("ignore")).ToArray();
        }

        private static void AddSelectedMap(Word.Document document)
        {
            var names = new[] { "POWER_USER_DATA_MAP_TITLE", "POWER_USER_DATA_MAP_STORAGE", "France", "Spain", "Italy", "ignore legend 1", "ignore color legend 1" };
            for (var i = 0; i < names.Length; i++)
            {
                var shape = document.Shapes.AddShape((int)MsoAutoShapeType.msoShapeRectangle, 50 * i, 100, 40, 40);
                shape.Name = names[i];
                // The first call replaces the selection and each later one adds to it, so all
                // seven shapes are selected for grouping.
                shape.Select(i == 0);
            }

            var map = document.Application.Selection.ShapeRange.Group();
            map.Name = "POWER_USER_DATA_MAP";
            map.Select();
        }
    }
}
