// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Selection (Office can't run here).
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// What is selected in a document window: shapes, slides or text.
    /// </summary>
    public class Selection
    {
        private readonly DocumentWindow _window;
        private List<Shape> _shapes = new List<Shape>();
        private List<Slide> _slides = new List<Slide>();
        private TextRange _textRange;

        /// <summary>
        /// Initializes the empty selection of <paramref name="window"/>.
        /// </summary>
        internal Selection(DocumentWindow window)
        {
            _window = window;
        }

        /// <summary>
        /// What the selection holds.
        /// </summary>
        public PpSelectionType Type { get; private set; } = PpSelectionType.ppSelectionNone;

        /// <summary>
        /// The selected shapes (the shape of selected text).
        /// </summary>
        public ShapeRange ShapeRange => Type == PpSelectionType.ppSelectionShapes || Type == PpSelectionType.ppSelectionText
            ? new ShapeRange(_shapes)
            : throw new COMException("Nothing appropriate is currently selected: no shapes.");

        /// <summary>
        /// The selected slides, or the slide of the selected shapes or text, or else the slide the window shows.
        /// </summary>
        public SlideRange SlideRange
        {
            get
            {
                if (_slides.Count > 0)
                {
                    return new SlideRange(_slides);
                }

                return _window.View.Slide is Slide slide
                    ? new SlideRange(new[] { slide })
                    : throw new COMException("Nothing appropriate is currently selected: no slides.");
            }
        }

        /// <summary>
        /// The selected text.
        /// </summary>
        public TextRange TextRange => Type == PpSelectionType.ppSelectionText
            ? _textRange
            : throw new COMException("Nothing appropriate is currently selected: no text.");

        /// <summary>
        /// Deletes what is selected.
        /// </summary>
        public void Delete()
        {
            switch (Type)
            {
                case PpSelectionType.ppSelectionShapes:
                    _shapes.ForEach(shape => shape.Delete());
                    break;
                case PpSelectionType.ppSelectionSlides:
                    _slides.ForEach(slide => slide.Delete());
                    break;
                case PpSelectionType.ppSelectionText:
                    _textRange.Text = string.Empty;
                    break;
                default:
                    throw new COMException("Nothing is selected.");
            }

            Unselect();
        }

        /// <summary>
        /// Selects nothing.
        /// </summary>
        public void Unselect()
        {
            Set(PpSelectionType.ppSelectionNone, new List<Shape>(), new List<Slide>(), null);
        }

        /// <summary>
        /// Selects <paramref name="shapes"/>, in place of the selection or (<paramref name="replace"/> false) besides the selected shapes.
        /// </summary>
        internal void SelectShapes(IEnumerable<Shape> shapes, bool replace)
        {
            var selected = replace || Type != PpSelectionType.ppSelectionShapes ? new List<Shape>() : _shapes.ToList();
            selected.AddRange(shapes.Where(shape => !selected.Contains(shape)));
            Set(PpSelectionType.ppSelectionShapes, selected, SlidesOf(selected), null);
        }

        /// <summary>
        /// Selects <paramref name="slides"/>.
        /// </summary>
        internal void SelectSlides(IEnumerable<Slide> slides)
        {
            Set(PpSelectionType.ppSelectionSlides, new List<Shape>(), slides.ToList(), null);
        }

        /// <summary>
        /// Selects <paramref name="textRange"/>, the text of <paramref name="shape"/>.
        /// </summary>
        internal void SelectText(TextRange textRange, Shape shape)
        {
            var shapes = new List<Shape> { shape };
            Set(PpSelectionType.ppSelectionText, shapes, SlidesOf(shapes), textRange);
        }

        private static List<Slide> SlidesOf(IEnumerable<Shape> shapes)
        {
            return shapes.Select(shape => shape.Slide).Where(slide => slide != null).Distinct().ToList();
        }

        private void Set(PpSelectionType type, List<Shape> shapes, List<Slide> slides, TextRange textRange)
        {
            Type = type;
            _shapes = shapes;
            _slides = slides;
            _textRange = textRange;
            _window.Presentation.Application.RaiseWindowSelectionChange(this);
        }
    }
}
