// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.TextFrame (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The text frame of a shape: its text and how the text sits in the shape.
    /// The text is kept once, in <see cref="Storage"/>, which <see cref="TextFrame2.TextRange"/> shows too;
    /// the character and paragraph formatting is kept for the whole frame.
    /// </summary>
    public class TextFrame
    {
        private TextRange _textRange;

        /// <summary>
        /// Initializes the empty text frame of <paramref name="parent"/>.
        /// </summary>
        internal TextFrame(object parent)
        {
            Parent = parent;
            Font = new Font(this);
            ParagraphFormat = new ParagraphFormat(this);
            ActionSettings = new ActionSettings();
        }

        /// <summary>
        /// The shape the frame belongs to.
        /// </summary>
        public dynamic Parent { get; }

        /// <summary>
        /// The whole text of the frame.
        /// </summary>
        public TextRange TextRange => _textRange ??= new TextRange(this, 0, -1, 1);

        /// <summary>
        /// Whether the frame holds text.
        /// </summary>
        public MsoTriState HasText => Text.Length > 0 ? MsoTriState.msoTrue : MsoTriState.msoFalse;

        /// <summary>
        /// The left margin, in points.
        /// </summary>
        public float MarginLeft { get; set; } = 7.2f;

        /// <summary>
        /// The right margin, in points.
        /// </summary>
        public float MarginRight { get; set; } = 7.2f;

        /// <summary>
        /// The top margin, in points.
        /// </summary>
        public float MarginTop { get; set; } = 3.6f;

        /// <summary>
        /// The bottom margin, in points.
        /// </summary>
        public float MarginBottom { get; set; } = 3.6f;

        /// <summary>
        /// The vertical anchor of the text.
        /// </summary>
        public MsoVerticalAnchor VerticalAnchor { get; set; }

        /// <summary>
        /// The horizontal anchor of the text.
        /// </summary>
        public MsoHorizontalAnchor HorizontalAnchor { get; set; }

        /// <summary>
        /// Whether lines break at the frame's width.
        /// </summary>
        public MsoTriState WordWrap { get; set; } = MsoTriState.msoTrue;

        /// <summary>
        /// Whether the shape sizes itself to its text (shared with <see cref="TextFrame2.AutoSize"/>).
        /// </summary>
        public PpAutoSize AutoSize
        {
            get => AutoSize2 == MsoAutoSize.msoAutoSizeShapeToFitText ? PpAutoSize.ppAutoSizeShapeToFitText : PpAutoSize.ppAutoSizeNone;
            set => AutoSize2 = value == PpAutoSize.ppAutoSizeShapeToFitText ? MsoAutoSize.msoAutoSizeShapeToFitText : MsoAutoSize.msoAutoSizeNone;
        }

        /// <summary>
        /// The ruler of the frame.
        /// </summary>
        public Ruler Ruler { get; } = new Ruler();

        /// <summary>
        /// The text, kept in a range that <see cref="TextFrame2.TextRange"/> returns.
        /// </summary>
        internal TextRange2 Storage { get; } = new TextRange2();

        /// <summary>
        /// The whole text of the frame.
        /// </summary>
        internal string Text
        {
            get => Storage.Text;
            set => Storage.Text = value ?? string.Empty;
        }

        /// <summary>
        /// How the frame sizes itself to its text, as <see cref="TextFrame2.AutoSize"/> gives it.
        /// </summary>
        internal MsoAutoSize AutoSize2 { get; set; } = MsoAutoSize.msoAutoSizeNone;

        /// <summary>
        /// The character formatting of the frame's text.
        /// </summary>
        internal Font Font { get; }

        /// <summary>
        /// The paragraph formatting of the frame's text.
        /// </summary>
        internal ParagraphFormat ParagraphFormat { get; }

        /// <summary>
        /// The action settings of the frame's text.
        /// </summary>
        internal ActionSettings ActionSettings { get; }

        /// <summary>
        /// The outline level of the frame's text.
        /// </summary>
        internal int IndentLevel { get; set; } = 1;

        /// <summary>
        /// Copies the formatting (not the text) of <paramref name="source"/>.
        /// </summary>
        internal void CopyFrom(TextFrame source)
        {
            MarginLeft = source.MarginLeft;
            MarginRight = source.MarginRight;
            MarginTop = source.MarginTop;
            MarginBottom = source.MarginBottom;
            VerticalAnchor = source.VerticalAnchor;
            HorizontalAnchor = source.HorizontalAnchor;
            WordWrap = source.WordWrap;
            AutoSize2 = source.AutoSize2;
            Ruler.Levels.CopyFrom(source.Ruler.Levels);
            Font.CopyFrom(source.Font);
            ParagraphFormat.CopyFrom(source.ParagraphFormat);
            IndentLevel = source.IndentLevel;
        }
    }
}
