// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Slides (Office can't run here).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The slides of a presentation, in order, indexed from 1.
    /// </summary>
    public class Slides : IEnumerable
    {
        /// <summary>
        /// The identifier PowerPoint gives the first slide of a presentation.
        /// </summary>
        private const int FIRST_SLIDE_ID = 256;

        private readonly Presentation _presentation;
        private int _nextSlideId = FIRST_SLIDE_ID;

        /// <summary>
        /// Initializes the empty slides of <paramref name="presentation"/>.
        /// </summary>
        internal Slides(Presentation presentation)
        {
            _presentation = presentation;
        }

        /// <summary>
        /// The number of slides.
        /// </summary>
        public int Count => Items.Count;

        /// <summary>
        /// The slide at the given 1-based index.
        /// </summary>
        public Slide this[int Index] => Index >= 1 && Index <= Items.Count
            ? Items[Index - 1]
            : throw new COMException($"The presentation has no slide {Index}.");

        /// <summary>
        /// The slides, in order.
        /// </summary>
        internal List<Slide> Items { get; } = new List<Slide>();

        /// <summary>
        /// The slides at the given 1-based indexes or with the given names (an index, a name, or an array of them; null: all slides).
        /// </summary>
        public SlideRange Range(object Index = null)
        {
            if (Index == null)
            {
                return new SlideRange(Items.ToList());
            }

            var indexes = Index is Array array && !(Index is string) ? array.Cast<object>() : new[] { Index };
            return new SlideRange(indexes.Select(Find).ToList());
        }

        /// <summary>
        /// Adds a slide following <paramref name="pCustomLayout"/> at the 1-based position <paramref name="Index"/>.
        /// </summary>
        public Slide AddSlide(int Index, CustomLayout pCustomLayout)
        {
            if (Index < 1 || Index > Items.Count + 1)
            {
                throw new COMException($"A slide cannot be added at position {Index}.");
            }

            var slide = new Slide(_presentation, pCustomLayout, _nextSlideId++);
            Items.Insert(Index - 1, slide);
            var view = _presentation.Window?.View;
            if (view != null && view.Slide == null)
            {
                view.Slide = slide;
            }

            _presentation.Application.RaisePresentationNewSlide(slide);
            return slide;
        }

        /// <summary>
        /// Enumerates the slides in order.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        /// <summary>
        /// Takes <paramref name="slide"/> out of the presentation; the windows showing it show a neighbour instead.
        /// </summary>
        internal void Remove(Slide slide)
        {
            var index = Items.IndexOf(slide);
            Items.Remove(slide);
            foreach (var window in _presentation.Windows.Items.Where(window => window.View.Slide == slide))
            {
                window.View.Slide = Items.Count == 0 ? null : Items[Math.Min(index, Items.Count - 1)];
            }
        }

        private Slide Find(object index)
        {
            if (index is string name)
            {
                return Items.FirstOrDefault(slide => slide.Name == name) ?? throw new COMException($"The presentation has no slide '{name}'.");
            }

            return this[Convert.ToInt32(index)];
        }
    }
}
