// Stand-in for Office's Microsoft.Office.Core.TextFrame2 (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The text frame of a shape or chart element: its text and how the text sits in the frame.
    /// </summary>
    public class TextFrame2
    {
        /// <summary>
        /// The text of the frame.
        /// </summary>
        public TextRange2 TextRange { get; } = new TextRange2();

        /// <summary>
        /// Whether the frame holds text.
        /// </summary>
        public MsoTriState HasText => TextRange.Text.Length > 0 ? MsoTriState.msoTrue : MsoTriState.msoFalse;

        /// <summary>
        /// Whether lines break at the frame's width.
        /// </summary>
        public MsoTriState WordWrap { get; set; } = MsoTriState.msoTrue;

        /// <summary>
        /// How the frame sizes itself to its text.
        /// </summary>
        public MsoAutoSize AutoSize { get; set; }

        /// <summary>
        /// The vertical anchor of the text.
        /// </summary>
        public MsoVerticalAnchor VerticalAnchor { get; set; }

        /// <summary>
        /// The horizontal anchor of the text.
        /// </summary>
        public MsoHorizontalAnchor HorizontalAnchor { get; set; }

        /// <summary>
        /// The left margin, in points.
        /// </summary>
        public float MarginLeft { get; set; }

        /// <summary>
        /// The right margin, in points.
        /// </summary>
        public float MarginRight { get; set; }

        /// <summary>
        /// The top margin, in points.
        /// </summary>
        public float MarginTop { get; set; }

        /// <summary>
        /// The bottom margin, in points.
        /// </summary>
        public float MarginBottom { get; set; }

        /// <summary>
        /// The warp (text effect) of the text.
        /// </summary>
        public MsoWarpFormat WarpFormat { get; set; }

        /// <summary>
        /// The 3-D formatting of the text.
        /// </summary>
        public ThreeDFormat ThreeD { get; } = new ThreeDFormat();
    }
}
