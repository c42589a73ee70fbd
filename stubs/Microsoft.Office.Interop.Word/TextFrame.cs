// Stand-in for Office's Microsoft.Office.Interop.Word.TextFrame (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The text frame of a shape: shows the shape's text, the one its TextFrame2 shows.
    /// </summary>
    public class TextFrame
    {
        private readonly TextRange2 _text;
        private readonly Font _font = new Font();
        private readonly ParagraphFormat _paragraphFormat = new ParagraphFormat();

        internal TextFrame(TextRange2 text)
        {
            _text = text;
        }

        /// <summary>
        /// Gets the range of the whole text of the frame.
        /// </summary>
        public Range TextRange => new Range(() => _text.Text, text => _text.Text = text, 0, _text.Text.Length, _font, null, _paragraphFormat);

        /// <summary>
        /// Gets whether the frame holds text: True (-1) or False (0), as Word answers.
        /// </summary>
        public int HasText => _text.Text.Length > 0 ? -1 : 0;

        /// <summary>
        /// The 3-D formatting of the text.
        /// </summary>
        public ThreeDFormat ThreeD { get; } = new ThreeDFormat();

        /// <summary>
        /// The warp of the text.
        /// </summary>
        public MsoWarpFormat WarpFormat { get; set; }
    }
}
