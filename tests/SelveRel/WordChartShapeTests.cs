/*
 * Tests WordChartShape against Word interop shapes for theme colour fills, connector ends and
 * effect removal. The first test takes its colour manager and undo service from a WordAddInFixture
 * that is disposed at the end of the test. The other tests create a Word application directly, get
 * the undo service from OfficeApplicationHandlerFactory and pass a null colour manager.
 */
using Microsoft.Office.Core;
using SelveRel.Office;
using SelveRel.Office.Factories;
using SelveRel.Word;
using Tests.WordAddIn;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

namespace Tests.Wrappers
{
    /// <summary>
    /// xUnit runs the tests of one named collection one after another, not in parallel, so they do
    /// not share the add-in fixture at the same time.
    /// </summary>
    [Collection("Word add-in")]
    public class WordChartShapeTests
    {
        [Fact]
        public void AChartShapeFilledWithAThemeColourTakesWordsIndexOfThatThemeColour()
        {
            using var word = new WordAddInFixture();
            var colors = word.Get<IOfficeColorManagerWord>();
            var interopShape = word.Document.Shapes.AddShape((int)MsoAutoShapeType.msoShapeRectangle, 10, 20, 300, 200);
            var shape = new WordChartShape(interopShape, word.Get<IOfficeUndoService>(), colors);

            // The manager's Accent1 colour is expected to be stored as Word's Accent1 theme index,
            // not as an RGB value.
            shape.FillForeColor = colors.ThemeColorAccent1;

            Assert.Equal(Word.WdThemeColorIndex.wdThemeColorAccent1, interopShape.Fill.ForeColor.ObjectThemeColor);
        }

        [Fact]
        public void AChartShapeConnectorIsAttachedToTheShapesGivenForItsEnds()
        {
            var word = new Word.Application();
            var interopShapes = word.Documents.Add().Shapes;
            // AutoShape type 1 is a rectangle, so both are 50×50 squares; the line runs from the
            // first square's right edge (x 50) to the second's left edge (x 100) at y 25, their
            // mid-height.
            var (begin, end, connector) = (interopShapes.AddShape(1, 0, 0, 50, 50), interopShapes.AddShape(1, 100, 0, 50, 50), interopShapes.AddLine(50, 25, 100, 25));
            var undoService = OfficeApplicationHandlerFactory.CreateApplicationWord(word).UndoService;
            var shape = new WordChartShape(connector, undoService, colorManager: null);

            // Sites 4 and 2 are passed to the interop connect calls, but the assertion checks only
            // which shapes the ends are attached to.
            shape.ConnectorFormatBeginConnect(new WordChartShape(begin, undoService, colorManager: null), 4);
            shape.ConnectorFormatEndConnect(new WordChartShape(end, undoService, colorManager: null), 2);

            Assert.Equal((begin, end), (connector.ConnectorFormat.BeginConnectedShape, connector.ConnectorFormat.EndConnectedShape));
        }

        [Fact]
        public void RemovingEffectsOfAChartShapeKeepsItsReflectionAndClearsTheRest()
        {
            var word = new Word.Application();
            var interopShape = word.Documents.Add().Shapes.AddShape((int)MsoAutoShapeType.msoShapeRectangle, 10, 20, 300, 200);
            // Word's Chart interface is embedded in SelveRel (no PIA): the stand-in chart is set late-bound.
            typeof(Word.Shape).GetProperty("Chart").SetValue(interopShape, new Word.ChartClass());
            var shape = new WordChartShape(interopShape, OfficeApplicationHandlerFactory.CreateApplicationWord(word).UndoService, colorManager: null);
            // Glow, reflection and shadow are all switched on first, so the assertion can show
            // which ones RemoveShapeEffects clears.
            interopShape.Glow.Radius = 8;
            interopShape.Reflection.Type = (MsoReflectionType)1;
            interopShape.Shadow.Visible = MsoTriState.msoTrue;

            // The call must report true, and afterwards the glow radius must be 0 and the shadow
            // hidden while reflection type 1 stays.
            Assert.True(shape.RemoveShapeEffects());
            Assert.Equal((0f, (MsoReflectionType)1, MsoTriState.msoFalse),
                (interopShape.Glow.Radius, interopShape.Reflection.Type, interopShape.Shadow.Visible));
        }
    }
}
