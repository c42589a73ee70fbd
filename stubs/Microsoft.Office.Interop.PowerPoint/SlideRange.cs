// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.SlideRange (Office can't run here).
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// A set of slides (or a notes page), indexed from 1.
    /// </summary>
    public class SlideRange : IEnumerable
    {
        private readonly List<Slide> _slides;

        /// <summary>
        /// Initializes the range of the given slides.
        /// </summary>
        internal SlideRange(IEnumerable<Slide> slides)
        {
            _slides = slides.ToList();
        }

        /// <summary>
        /// The number of slides.
        /// </summary>
        public int Count => _slides.Count;

        /// <summary>
        /// The slide at the given 1-based index.
        /// </summary>
        public Slide this[int Index] => Index >= 1 && Index <= _slides.Count
            ? _slides[Index - 1]
            : throw new COMException($"The range has no slide {Index}.");

        /// <summary>
        /// The shapes of the range's slide (a range of one slide).
        /// </summary>
        public Shapes Shapes => _slides.Count == 1 ? _slides[0].Shapes : throw new COMException("The range does not hold one slide.");

        /// <summary>
        /// Selects the slides in the document window.
        /// </summary>
        public void Select()
        {
            if (_slides.Count == 0)
            {
                throw new COMException("The range holds no slides.");
            }

            var window = _slides[0].Presentation.Window ?? throw new COMException("The presentation is not shown in a window.");
            window.Selection.SelectSlides(_slides);
        }

        /// <summary>
        /// Enumerates the slides.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _slides.GetEnumerator();
        }
    }
}
