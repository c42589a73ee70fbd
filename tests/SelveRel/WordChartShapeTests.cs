using Microsoft.Office.Core;
using PuCommon.Model.Coloring;
using SelveRel.Office.Factories;
using SelveRel.Word;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

namespace Tests.Wrappers
{
    public class WordChartShapeTests
    {
        [Fact]
        public void NameFillColourAndTaggedAlternativeTextLandOnTheChartShape()
        {
            var (shape, interopShape) = CreateChartShape();

            shape.Name = "Sales chart";
            shape.FillForeColor = PuColor.CreateFromHtmlColor("#FF8000");
            shape.SetAlternativeTextKeyValue("chart", "sales-2024");

            Assert.Equal("Sales chart", interopShape.Name);
            Assert.Equal(0x0080FF, interopShape.Fill.ForeColor.RGB);
            Assert.Equal("#FF8000", shape.FillForeColor.ToString());
            Assert.Equal("sales-2024", shape.GetAlternativeTextValue("chart"));
            Assert.Equal(string.Empty, shape.GetAlternativeTextValue("other"));
        }

        [Fact]
        public void ChartShapeTellsWhetherItHoldsText()
        {
            var (shape, _) = CreateChartShape();
            var withoutText = shape.HasText();

            shape.Text = "Sales";

            Assert.Equal((false, true), (withoutText, shape.HasText()));
        }

        [Fact]
        public void RemovingEffectsOfAChartShapeKeepsItsReflectionAndClearsTheRest()
        {
            var (shape, interopShape) = CreateChartShape();
            interopShape.Glow.Radius = 8;
            interopShape.Reflection.Type = (MsoReflectionType)1;
            interopShape.Shadow.Visible = MsoTriState.msoTrue;

            Assert.True(shape.RemoveShapeEffects());
            Assert.Equal((0f, (MsoReflectionType)1, MsoTriState.msoFalse),
                (interopShape.Glow.Radius, interopShape.Reflection.Type, interopShape.Shadow.Visible));
        }

        private static (WordChartShape, Word.Shape) CreateChartShape()
        {
            var word = new Word.Application();
            var interopShape = word.Documents.Add().Shapes.AddShape((int)MsoAutoShapeType.msoShapeRectangle, 10, 20, 300, 200);
            // Word's Chart interface is embedded in SelveRel (no PIA): the stand-in chart is set late-bound.
            typeof(Word.Shape).GetProperty("Chart").SetValue(interopShape, new Word.ChartClass());
            var application = OfficeApplicationHandlerFactory.CreateApplicationWord(word);
            var colorManager = new OfficeColorManagerWord(new WordProvider(application));
            return (new WordChartShape(interopShape, application.UndoService, colorManager), interopShape);
        }

        private sealed class WordProvider : IWordApplicationProvider
        {
            public WordProvider(IWordApplication application)
            {
                Application_Word = application;
            }

            public IWordApplication Application_Word { get; }
        }
    }
}
