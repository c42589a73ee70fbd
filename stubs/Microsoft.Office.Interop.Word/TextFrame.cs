// Stand-in for Office's Microsoft.Office.Interop.Word.TextFrame (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The text frame of a shape: holds the shape's text.
    /// </summary>
    public class TextFrame
    {
        private string _text = string.Empty;
        private readonly Font _font = new Font();
        private readonly ParagraphFormat _paragraphFormat = new ParagraphFormat();

        /// <summary>
        /// Gets the range of the whole text of the frame.
        /// </summary>
        public Range TextRange => new Range(() => _text, text => _text = text, 0, _text.Length, _font, null, _paragraphFormat);

        /// <summary>
        /// Gets whether the frame holds text: True (-1) or False (0), as Word answers.
        /// </summary>
        public int HasText => _text.Length > 0 ? -1 : 0;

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
