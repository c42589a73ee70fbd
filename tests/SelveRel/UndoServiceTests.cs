using System.Linq;
using Microsoft.Office.Core;
using PuCommon.Model.Coloring;
using SelveRel.Office.Factories;
using SelveRel.Ppt;
using Xunit;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;

namespace Tests.Wrappers
{
    public class UndoServiceTests
    {
        [Fact]
        public void PowerPointStartsOneEntryForTheChangesOfATransactionAndNamesIt()
        {
            var powerPoint = new PowerPoint.Application();
            var presentation = powerPoint.Presentations.Add();
            var slide = presentation.Slides.AddSlide(1, presentation.SlideMaster.CustomLayouts.Cast<PowerPoint.CustomLayout>().First());
            slide.Shapes.AddShape(MsoAutoShapeType.msoShapeRectangle, 10, 20, 100, 50);
            var application = OfficeApplicationHandlerFactory.CreateApplicationPpt(powerPoint);
            var shape = new PptSlide(slide, application.UndoService, application.OfficeColorManager).Shapes.Single();

            using (application.UndoService.GetUndoEntriesTransaction("Recolour"))
            {
                shape.FillForeColor = PuColor.CreateFromHtmlColor("#FF8000");
                shape.Text = "Revenue";
            }

            using (application.UndoService.GetUndoEntriesTransaction("Unchanged"))
            {
            }

            shape.Name = "Outside a transaction";

            Assert.Equal(1, powerPoint.UndoEntriesStarted);
            Assert.Equal("Recolour", presentation.UndoText);
        }
    }
}
