// Stand-in for Office's Microsoft.Office.Interop.Word.Range (Office can't run here).
using System;
using System.IO;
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
        /// The picture of the range as an enhanced metafile's bytes: a blank picture (no text is drawn) of the size of its
        /// document's page, at 96 dpi.
        /// </summary>
        public dynamic EnhMetaFileBits
        {
            get
            {
                var page = _document?.PageSetup ?? throw new COMException("The range is not in a document's page.");
                int width = (int)Math.Round(page.PageWidth * 96 / 72), height = (int)Math.Round(page.PageHeight * 96 / 72);
                int frameWidth = (int)Math.Round(page.PageWidth * 2540 / 72), frameHeight = (int)Math.Round(page.PageHeight * 2540 / 72);

                // The header record (type 1, 88 bytes: bounds in pixels, frame in 0.01 mm, " EMF", version 1.0, 108 bytes
                // in 2 records, 1 handle, no description or palette, a reference device of 960 pixels to 254 mm), then the end record (type 14).
                var stream = new MemoryStream();
                using (var writer = new BinaryWriter(stream))
                {
                    foreach (var value in new[] { 1, 88, 0, 0, width - 1, height - 1, 0, 0, frameWidth, frameHeight, 0x464D4520, 0x10000, 108, 2, 1,
                                                  0, 0, 0, 960, 960, 254, 254, 14, 20, 0, 16, 20 })
                    {
                        writer.Write(value);
                    }
                }

                return stream.ToArray();
            }
        }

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
