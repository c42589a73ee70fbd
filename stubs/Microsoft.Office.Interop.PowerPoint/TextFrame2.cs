// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.TextFrame2 (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The text frame of a shape as Office's shared text model shows it; it shows the same text,
    /// margins and anchors as the shape's <see cref="TextFrame"/>.
    /// </summary>
    public class TextFrame2
    {
        private readonly TextFrame _textFrame;

        /// <summary>
        /// Initializes the view of <paramref name="textFrame"/>.
        /// </summary>
        internal TextFrame2(TextFrame textFrame)
        {
            _textFrame = textFrame;
        }

        /// <summary>
        /// The whole text of the frame.
        /// </summary>
        public TextRange2 TextRange => _textFrame.Storage;

        /// <summary>
        /// The left margin, in points.
        /// </summary>
        public float MarginLeft
        {
            get => _textFrame.MarginLeft;
            set => _textFrame.MarginLeft = value;
        }

        /// <summary>
        /// The right margin, in points.
        /// </summary>
        public float MarginRight
        {
            get => _textFrame.MarginRight;
            set => _textFrame.MarginRight = value;
        }

        /// <summary>
        /// The top margin, in points.
        /// </summary>
        public float MarginTop
        {
            get => _textFrame.MarginTop;
            set => _textFrame.MarginTop = value;
        }

        /// <summary>
        /// The bottom margin, in points.
        /// </summary>
        public float MarginBottom
        {
            get => _textFrame.MarginBottom;
            set => _textFrame.MarginBottom = value;
        }

        /// <summary>
        /// The vertical anchor of the text.
        /// </summary>
        public MsoVerticalAnchor VerticalAnchor
        {
            get => _textFrame.VerticalAnchor;
            set => _textFrame.VerticalAnchor = value;
        }

        /// <summary>
        /// The horizontal anchor of the text.
        /// </summary>
        public MsoHorizontalAnchor HorizontalAnchor
        {
            get => _textFrame.HorizontalAnchor;
            set => _textFrame.HorizontalAnchor = value;
        }

        /// <summary>
        /// How the frame sizes itself to its text.
        /// </summary>
        public MsoAutoSize AutoSize
        {
            get => _textFrame.AutoSize2;
            set => _textFrame.AutoSize2 = value;
        }

        /// <summary>
        /// The warp (text effect) of the text.
        /// </summary>
        public MsoWarpFormat WarpFormat { get; set; }

        /// <summary>
        /// The 3-D formatting of the text.
        /// </summary>
        public ThreeDFormat ThreeD { get; } = new ThreeDFormat();

        /// <summary>
        /// Copies the text effects of <paramref name="source"/> (the text itself is copied with the <see cref="TextFrame"/>).
        /// </summary>
        internal void CopyFrom(TextFrame2 source)
        {
            WarpFormat = source.WarpFormat;
            ThreeD.CopyFrom(source.ThreeD);
        }
    }
}
