// Stand-in for Office's Microsoft.Office.Interop.Word.Range (Office can't run here).
using System;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// A stretch of text of a document or a text frame, from Start to End.
    /// </summary>
    public class Range
    {
        private readonly Func<string> _readStory;
        private readonly Action<string> _writeStory;

        internal Range(Func<string> readStory, Action<string> writeStory, int start, int end)
        {
            _readStory = readStory;
            _writeStory = writeStory;
            Start = start;
            End = end;
        }

        /// <summary>
        /// Gets or sets the start position, counted in characters.
        /// </summary>
        public int Start { get; set; }

        /// <summary>
        /// Gets or sets the end position, counted in characters.
        /// </summary>
        public int End { get; set; }

        /// <summary>
        /// Gets or sets the text of the range; setting it replaces the range's text and moves End.
        /// </summary>
        public string Text
        {
            get
            {
                string story = _readStory();
                int start = Math.Min(Start, story.Length);
                int end = Math.Max(start, Math.Min(End, story.Length));
                return story.Substring(start, end - start);
            }
            set
            {
                string story = _readStory();
                int start = Math.Min(Start, story.Length);
                int end = Math.Max(start, Math.Min(End, story.Length));
                string text = value ?? string.Empty;
                _writeStory(story.Substring(0, start) + text + story.Substring(end));
                Start = start;
                End = start + text.Length;
            }
        }
    }
}
