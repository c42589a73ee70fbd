using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;
using PuCommon.Model.Serialization;
using SelveRel.Office;
using SelveRel.Office.Factories;
using SelveRel.Office.Serialization;
using Xunit;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;

namespace Tests.Wrappers
{
    public class GradientStopSerializationTests
    {
        [Fact]
        public void StopsSavedAsJsonAreRestoredOnAnotherGradient()
        {
            var colorManager = OfficeApplicationHandlerFactory.CreateApplicationPpt(new PowerPoint.Application()).OfficeColorManager;
            var source = new GradientStops();
            source.Insert2(0x0000FF, 0f, 0.1f);
            source.Insert2(0x00FF00, 0.5f, 0.2f);
            source.Insert2(0xFF0000, 1f, 0.3f, -1, 0.4f);
            var target = new GradientStops();
            target.Insert(0xFFFFFF, 0f);
            target.Insert(0x000000, 1f);
            var wrappedSource = new OfficeGradientStops(source, UndoService.NoUndo, colorManager);

            var json = Enumerable.Range(1, wrappedSource.Count).Select(i => new GradientStopSerialization(wrappedSource[i])).ToList().Serialize();
            new OfficeGradientStops(target, UndoService.NoUndo, colorManager).UpdateGradientStops(json.Deserialize<List<GradientStopSerialization>>());

            Assert.Equal(Describe(source), Describe(target));
        }

        private static IEnumerable<(float, int, float, float)> Describe(GradientStops stops)
        {
            return stops.Cast<GradientStop>()
                .Select(stop => (stop.Position, stop.Color.RGB, stop.Transparency, stop.Color.Brightness))
                .OrderBy(stop => stop.Position);
        }
    }
}
