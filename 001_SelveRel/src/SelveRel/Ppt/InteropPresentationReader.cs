/*
 * Searches a presentation's slides in order for the first shape whose name matches, returning it
 * through an out parameter in the usual Try pattern.
 */
using System.Linq;
using PuCommon.Model.Contracts;
using PowerPointInterop = Microsoft.Office.Interop.PowerPoint;

namespace SelveRel.Ppt
{
    public class InteropPresentationReader
    {
        private readonly IPptPresentation _presentation;

        public InteropPresentationReader(IPptPresentation presentation)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(presentation, nameof(presentation)));
            _presentation = presentation;
        }

        public bool TryFindShape(string shapeName, out PowerPointInterop.Shape pptShape)
        {
            // Interop collections are 1-based, so the loop runs from 1 to Count inclusive; with
            // zero slides it never runs and the method returns false.
            for (int i = 1; i <= _presentation.Slides.Count; i++)
            {
                PowerPointInterop.Slide currentSlide = _presentation.Slides[i];
                // Cast is needed because Shapes is non-generic; == is an exact, case-sensitive
                // match, and the earliest slide wins when names repeat.
                pptShape = currentSlide.Shapes.Cast<PowerPointInterop.Shape>().FirstOrDefault(shape => shape.Name == shapeName);
                if(pptShape != null)
                {
                    return true;
                }
            }

            pptShape = null;
            return false;
        }
    }
}
