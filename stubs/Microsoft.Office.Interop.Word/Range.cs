// Stand-in for Office's Microsoft.Office.Interop.Word.Range (Office can't run here).
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// A stretch of text of a document or a text frame, from Start to End.
    /// </summary>
    public class Range
    {
        private readonly Func<string> _readStory;
        private readonly Action<string> _writeStory;

        private static readonly Regex WordPattern = new Regex(@"\w+\s*|[^\w\s]\s*|\s+", RegexOptions.Compiled);

        private readonly Document _document;

        internal Range(Func<string> readStory, Action<string> writeStory, int start, int end, Font font = null, Document document = null,
            ParagraphFormat paragraphFormat = null)
        {
            _readStory = readStory;
            _writeStory = writeStory;
            Start = start;
            End = end;
            Font = font ?? new Font();
            ParagraphFormat = paragraphFormat ?? new ParagraphFormat();
            _document = document;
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
        /// The font of the text (the stand-in keeps one font for the whole text the range is in).
        /// </summary>
        public Font Font { get; }

        /// <summary>
        /// The paragraph formatting of the text (the stand-in keeps one for the whole text the range is in).
        /// </summary>
        public ParagraphFormat ParagraphFormat { get; }

        /// <summary>
        /// The words of the range, each as a range with the spaces that follow it (punctuation marks are words of their own).
        /// </summary>
        public Words Words => new Words(WordPattern.Matches(Text).Cast<Match>()
            .Select(match => new Range(_readStory, _writeStory, Start + match.Index, Start + match.Index + match.Length, Font, _document, ParagraphFormat)));

        /// <summary>
        /// The floating shapes anchored in the range: the stand-in anchors every shape of a document at its
        /// start, so a range of the document that starts there has them all.
        /// </summary>
        public ShapeRange ShapeRange => new ShapeRange(_document != null && Start == 0 ? _document.Shapes : Enumerable.Empty<Shape>());

        /// <summary>
        /// The picture of the range as an enhanced metafile: Word's error here, the stand-in draws no pictures.
        /// </summary>
        public dynamic EnhMetaFileBits => throw new COMException("The stand-in draws no pictures of a document.");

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
