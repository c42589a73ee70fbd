using System.Linq;
using Microsoft.Office.Core;
using PuCommon.Model.Coloring;
using SelveRel.Office.Factories;
using SelveRel.Ppt;
using Xunit;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;

namespace Tests.Wrappers
{
    public class PptShapeTests
    {
        [Fact]
        public void TextAndFillColourSetThroughTheWrapperLandOnTheShapeAndReadBack()
        {
            var (shape, interopShape, _) = CreateShape();

            shape.Text = "Revenue";
            shape.FillForeColor = PuColor.CreateFromHtmlColor("#FF8000");

            Assert.Equal("Revenue", interopShape.TextFrame.TextRange.Text);
            Assert.Equal(0x0080FF, interopShape.Fill.ForeColor.RGB);
            Assert.Equal("Revenue", shape.Text);
            Assert.Equal("#FF8000", shape.FillForeColor.ToString());
        }

        [Theory]
        [InlineData(MsoThemeColorSchemeIndex.msoThemeAccent2, MsoThemeColorIndex.msoThemeColorAccent2)]
        [InlineData(MsoThemeColorSchemeIndex.msoThemeDark1, MsoThemeColorIndex.msoThemeColorText1)]
        public void ThemeColourSetThroughTheWrapperIsKeptAsAThemeColourAndReadsBackAsIt(MsoThemeColorSchemeIndex themeColour, MsoThemeColorIndex expected)
        {
            var (shape, interopShape, slide) = CreateShape();
            var colour = PuColor.CreateFromWin32(slide.ThemeColorScheme.Colors(themeColour).RGB);

            shape.FillForeColor = colour;

            Assert.Equal(expected, interopShape.Fill.ForeColor.ObjectThemeColor);
            Assert.Equal(colour, shape.FillForeColor);
        }

        private static (PptShape, PowerPoint.Shape, PowerPoint.Slide) CreateShape()
        {
            var powerPoint = new PowerPoint.Application();
            var presentation = powerPoint.Presentations.Add();
            var slide = presentation.Slides.AddSlide(1, presentation.SlideMaster.CustomLayouts.Cast<PowerPoint.CustomLayout>().First());
            var interopShape = slide.Shapes.AddShape(MsoAutoShapeType.msoShapeRectangle, 10, 20, 100, 50);
            var application = OfficeApplicationHandlerFactory.CreateApplicationPpt(powerPoint);
            return (new PptSlide(slide, application.UndoService, application.OfficeColorManager).Shapes.Single(), interopShape, slide);
        }
    }
}
