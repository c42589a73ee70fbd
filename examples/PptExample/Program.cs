/*
 * Builds a presentation of two slides through the PowerPoint interop objects, then reads and
 * changes it through the wrapper library. The factory wraps the PowerPoint application, and each
 * slide is wrapped with that wrapper's undo service and colour manager. The shapes of each slide
 * are printed, then the first listed shape gets a new fill and text, which are read back through
 * the wrapper.
 */
using System;
using System.Linq;
using Microsoft.Office.Core;
using PuCommon.Model.Coloring;
using SelveRel.Office.Factories;
using SelveRel.Ppt;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;

namespace PptExample
{
    /// <summary>
    /// The wrapper library's example: a stand-in PowerPoint with a presentation of two slides and a few shapes,
    /// read and changed through the wrappers.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            var powerPoint = new PowerPoint.Application();
            var presentation = powerPoint.Presentations.Add();
            var layout = presentation.SlideMaster.CustomLayouts.Cast<PowerPoint.CustomLayout>().First();
            for (var index = 1; index <= 2; index++)
            {
                var slide = presentation.Slides.AddSlide(index, layout);
                // Slide 1 gets a 100 x 50 rectangle at left 10 and slide 2 one at left 20, each
                // with its slide number in its text.
                slide.Shapes.AddShape(MsoAutoShapeType.msoShapeRectangle, 10 * index, 20, 100, 50).TextFrame.TextRange.Text = $"Box {index}";
                slide.Shapes.AddLine(0, 0, 50, 50);
            }

            var application = OfficeApplicationHandlerFactory.CreateApplicationPpt(powerPoint);
            var slides = application.ActivePresentation.Slides.Cast<PowerPoint.Slide>()
                .Select(slide => new PptSlide(slide, application.UndoService, application.OfficeColorManager)).ToList();
            foreach (var slide in slides)
            {
                Console.WriteLine($"Slide {slide.SlideIndex}: {slide.Shapes.Count()} shapes");
                foreach (var shape in slide.Shapes)
                {
                    Console.WriteLine($"  {shape.Name} at ({shape.Left}, {shape.Top}), {shape.Width} x {shape.Height}");
                }
            }

            var box = slides.First().Shapes.First();
            box.FillForeColor = PuColor.CreateFromHtmlColor("#FF8000");
            box.Text = "Changed through the wrapper";
            // Prints the fill and text read back through the wrapper after the changes.
            Console.WriteLine($"{box.Name}: fill {box.FillForeColor}, text \"{box.Text}\"");
        }
    }
}
