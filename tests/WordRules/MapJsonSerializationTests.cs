using System;
using System.Collections.Generic;
using System.Linq;
using CalreNix.Model.Library.Maps;
using PowerUser.Model.Library.Maps;
using PuCommon.Model.Versions.Office.PU;
using Xunit;

namespace Tests.WordRules
{
    public class MapJsonSerializationTests
    {
        [Theory]
        [InlineData(false, true)]
        [InlineData(true, false)]
        public void MapSavedAsJsonIsReadBackWithItsLookAreasAndStoredValues(bool isGradient, bool hasStorage)
        {
            var versionManager = new VersionManager();
            var group = new MapsGroup(versionManager, "MAP_RANGE", new Version(1, 6, 500))
            {
                HexaColor = "#1F77B4",
                OutlineHexaColor = "#FFFFFF",
                GradientColor = "#DDEEFF",
                IsGradientColor = isGradient,
                ShowValues = !isGradient,
                Ranges = new List<RangeSettings> { new RangeSettings(0, 10.5, "#FF0000"), new RangeSettings(10.5, 100, "#00FF00") }
            };
            var areas = new[] { new PuMapArea("France", 12.5, "=B2", "12.5"), new PuMapArea("Spain", -3, null, "-3") };
            var storage = hasStorage ? new List<PuMapArea> { new PuMapArea("Italy", 7, "=B4", "7") } : null;
            var json = WordMapJsonSerialization.Serialize(new WordMap(group, areas, storage));

            var map = WordMapJsonSerialization.Deserialize(json, versionManager);

            Assert.Equal(("MAP_RANGE", new Version(1, 6, 500)), (map.MapsGroup.RangeName, map.MapsGroup.GetVersion()));
            Assert.Equal(("#1F77B4", "#FFFFFF", "#DDEEFF", isGradient, !isGradient),
                (map.MapsGroup.HexaColor, map.MapsGroup.OutlineHexaColor, map.MapsGroup.GradientColor, map.MapsGroup.IsGradientColor, map.MapsGroup.ShowValues));
            Assert.Equal(new[] { "0-10.5 #FF0000", "10.5-100 #00FF00" }, map.MapsGroup.Ranges.Select(r => FormattableString.Invariant($"{r.Minimum}-{r.Maximum} {r.HexaColor}")));
            Assert.Equal(new[] { "France 12.5 =B2 12.5", "Spain -3  -3" }, map.AreaMapAreas.Select(a => FormattableString.Invariant($"{a.Key} {a.Value.Value} {a.Value.Formula} {a.Value.Text}")));
            Assert.Equal(hasStorage ? new[] { "Italy 7 =B4 7" } : null, map.StorageMapAreas?.Select(a => FormattableString.Invariant($"{a.Name} {a.Value} {a.Formula} {a.Text}")));
        }
    }
}
