// Stand-in for Office's Microsoft.Office.Interop.Word.Selection (Office can't run here).
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// What is selected in a window of a document: floating shapes, inline shapes, or an insertion point.
    /// </summary>
    public class Selection
    {
        private readonly List<Shape> _shapes = new List<Shape>();
        private readonly List<InlineShape> _inlineShapes = new List<InlineShape>();
        private readonly Document _document;

        internal Selection(Document document)
        {
            _document = document;
        }

        /// <summary>
        /// What the selection holds.
        /// </summary>
        public WdSelectionType Type => _shapes.Count > 0 ? WdSelectionType.wdSelectionShape
            : _inlineShapes.Count > 0 ? WdSelectionType.wdSelectionInlineShape
            : WdSelectionType.wdSelectionIP;

        /// <summary>
        /// The selected floating shapes.
        /// </summary>
        public ShapeRange ShapeRange => new ShapeRange(_shapes);

        /// <summary>
        /// The selected inline shapes.
        /// </summary>
        public InlineShapes InlineShapes => new InlineShapes(_inlineShapes);

        /// <summary>
        /// Collapses the selection to an insertion point at its end (no shape stays selected); the number of
        /// characters it moved (the stand-in selects no text: 0).
        /// </summary>
        public int EndOf(object Unit = null, object Extend = null)
        {
            Change(() =>
            {
                _shapes.Clear();
                _inlineShapes.Clear();
            });
            return 0;
        }

        /// <summary>
        /// Pastes the clipboard: the stand-in has no clipboard content, so Word's error for an empty clipboard.
        /// </summary>
        public void Paste()
        {
            throw new COMException("This method or property is not available because the Clipboard is empty or not valid.");
        }

        internal void SelectShape(Shape shape, bool replace)
        {
            Change(() =>
            {
                if (replace)
                {
                    _shapes.Clear();
                    _inlineShapes.Clear();
                }

                if (!_shapes.Contains(shape))
                {
                    _shapes.Add(shape);
                }
            });
        }

        internal void SelectInlineShape(InlineShape shape)
        {
            Change(() =>
            {
                _shapes.Clear();
                _inlineShapes.Clear();
                _inlineShapes.Add(shape);
            });
        }

        private void Change(System.Action change)
        {
            change();
            _document.Application.OnWindowSelectionChange(_document, this);
        }
    }
}
