// Stand-in for Office's Microsoft.Office.Interop.Excel.TextFrame (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The text frame of an Excel shape: alignment, overflow, sizing and margins (shared with TextFrame2).
    /// </summary>
    public class TextFrame
    {
        private readonly TextFrame2 _textFrame2;

        internal TextFrame(TextFrame2 textFrame2)
        {
            _textFrame2 = textFrame2;
        }

        /// <summary>
        /// Whether the shape sizes itself to its text.
        /// </summary>
        public bool AutoSize { get; set; }

        /// <summary>
        /// The horizontal alignment of the text.
        /// </summary>
        public XlHAlign HorizontalAlignment { get; set; } = XlHAlign.xlHAlignLeft;

        /// <summary>
        /// The vertical alignment of the text.
        /// </summary>
        public XlVAlign VerticalAlignment { get; set; } = XlVAlign.xlVAlignTop;

        /// <summary>
        /// How text overflows the frame vertically.
        /// </summary>
        public XlOartVerticalOverflow VerticalOverflow { get; set; } = XlOartVerticalOverflow.xlOartVerticalOverflowOverflow;

        /// <summary>
        /// The left margin, in points.
        /// </summary>
        public float MarginLeft
        {
            get => _textFrame2.MarginLeft;
            set => _textFrame2.MarginLeft = value;
        }

        /// <summary>
        /// The right margin, in points.
        /// </summary>
        public float MarginRight
        {
            get => _textFrame2.MarginRight;
            set => _textFrame2.MarginRight = value;
        }

        /// <summary>
        /// The top margin, in points.
        /// </summary>
        public float MarginTop
        {
            get => _textFrame2.MarginTop;
            set => _textFrame2.MarginTop = value;
        }

        /// <summary>
        /// The bottom margin, in points.
        /// </summary>
        public float MarginBottom
        {
            get => _textFrame2.MarginBottom;
            set => _textFrame2.MarginBottom = value;
        }
    }
}
