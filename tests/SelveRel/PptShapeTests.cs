/*
 * Checks that PowerPoint wrappers write colours through to the interop objects. A fill colour
 * built from a slide theme colour's RGB value must come back as the matching theme colour index,
 * and an axis tick label font colour must land on the axis font.
 */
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
        /// <summary>
        /// The Dark1 scheme entry is expected to map to the Text1 theme colour index rather than a
        /// Dark index.
        /// </summary>
        [Theory]
        [InlineData(MsoThemeColorSchemeIndex.msoThemeAccent2, MsoThemeColorIndex.msoThemeColorAccent2)]
        [InlineData(MsoThemeColorSchemeIndex.msoThemeDark1, MsoThemeColorIndex.msoThemeColorText1)]
        public void ThemeColourSetThroughTheWrapperIsKeptAsAThemeColour(MsoThemeColorSchemeIndex themeColour, MsoThemeColorIndex expected)
        {
            var powerPoint = new PowerPoint.Application();
            var presentation = powerPoint.Presentations.Add();
            var slide = presentation.Slides.AddSlide(1, presentation.SlideMaster.CustomLayouts.Cast<PowerPoint.CustomLayout>().First());
            var interopShape = slide.Shapes.AddShape(MsoAutoShapeType.msoShapeRectangle, 10, 20, 100, 50);
            var application = OfficeApplicationHandlerFactory.CreateApplicationPpt(powerPoint);
            // Single() requires the slide to hold exactly the rectangle added above, otherwise it
            // throws.
            var shape = new PptSlide(slide, application.UndoService, application.OfficeColorManager).Shapes.Single();

            // Only the plain RGB value is passed, so the test shows the wrapper turns it back into
            // a theme colour rather than storing a literal RGB.
            shape.FillForeColor = PuColor.CreateFromWin32(slide.ThemeColorScheme.Colors(themeColour).RGB);

            Assert.Equal(expected, interopShape.Fill.ForeColor.ObjectThemeColor);
        }

        [Fact]
        public void AnAxisTickLabelFontColourSetThroughTheWrapperIsTheAxisFontsColour()
        {
            var axis = new PowerPoint.Axis();
            var application = OfficeApplicationHandlerFactory.CreateApplicationPpt(new PowerPoint.Application());

            new PptAxis(axis, application.UndoService, application.OfficeColorManager).TickLabelsFontColor = PuColor.CreateFromWin32(0x3366CC);

            // Font.Color is cast to int so it can be compared with the Win32 value that was set.
            Assert.Equal(0x3366CC, (int)axis.TickLabels.Font.Color);
        }
    }
}
