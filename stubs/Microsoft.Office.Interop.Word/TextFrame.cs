// Stand-in for Office's Microsoft.Office.Interop.Word.TextFrame (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The text frame of a shape: holds the shape's text.
    /// </summary>
    public class TextFrame
    {
        private string _text = string.Empty;

        /// <summary>
        /// Gets the range of the whole text of the frame.
        /// </summary>
        public Range TextRange => new Range(() => _text, text => _text = text, 0, _text.Length);

        /// <summary>
        /// Gets whether the frame holds text: True (-1) or False (0), as Word answers.
        /// </summary>
        public int HasText => _text.Length > 0 ? -1 : 0;
    }
}
