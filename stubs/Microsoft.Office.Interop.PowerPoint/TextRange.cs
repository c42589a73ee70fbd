// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.TextRange (Office can't run here).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// A span of the text of a text frame: the whole text, or characters, paragraphs or runs of it.
    /// Paragraphs end with a carriage return. The formatting is kept for the whole frame, so the text
    /// of a frame is one run.
    /// </summary>
    public class TextRange
    {
        /// <summary>
        /// The average width of a character, in ems, used to estimate the width of text.
        /// </summary>
        private const float AVERAGE_CHARACTER_WIDTH = 0.5f;

        private const char PARAGRAPH_END = '\r';

        private readonly TextFrame _frame;
        private readonly int _start;
        private int _length;

        /// <summary>
        /// Initializes the span of <paramref name="frame"/>'s text that starts at the 0-based
        /// <paramref name="start"/> and is <paramref name="length"/> characters long (-1: to the end, following the text).
        /// </summary>
        internal TextRange(TextFrame frame, int start, int length, int count)
        {
            _frame = frame;
            _start = start;
            _length = length;
            Count = count;
        }

        /// <summary>
        /// The text frame the text belongs to.
        /// </summary>
        public dynamic Parent => _frame;

        /// <summary>
        /// The text of the span.
        /// </summary>
        public string Text
        {
            get
            {
                var text = _frame.Text;
                var start = Math.Min(_start, text.Length);
                return text.Substring(start, Math.Min(SpanLength(text), text.Length - start));
            }
            set
            {
                var newText = value ?? string.Empty;
                var text = _frame.Text;
                var start = Math.Min(_start, text.Length);
                var length = Math.Min(SpanLength(text), text.Length - start);
                _frame.Text = text.Remove(start, length).Insert(start, newText);
                if (_length >= 0)
                {
                    _length = newText.Length;
                }
            }
        }

        /// <summary>
        /// The number of items (characters, paragraphs or runs) the span was asked for.
        /// </summary>
        public int Count { get; }

        /// <summary>
        /// The character formatting (kept for the whole frame).
        /// </summary>
        public Font Font => _frame.Font;

        /// <summary>
        /// The paragraph formatting (kept for the whole frame).
        /// </summary>
        public ParagraphFormat ParagraphFormat => _frame.ParagraphFormat;

        /// <summary>
        /// The outline level of the text, from 1 to 5.
        /// </summary>
        public int IndentLevel
        {
            get => _frame.IndentLevel;
            set => _frame.IndentLevel = value;
        }

        /// <summary>
        /// The action settings of the text.
        /// </summary>
        public ActionSettings ActionSettings => _frame.ActionSettings;

        /// <summary>
        /// The width of the text's longest line, in points, estimated from the font size.
        /// </summary>
        public float BoundWidth
        {
            get
            {
                var longestLine = Text.Split(PARAGRAPH_END, '\n', '\v').Max(line => line.Length);
                return longestLine * Font.Size * AVERAGE_CHARACTER_WIDTH;
            }
        }

        /// <summary>
        /// The characters from the 1-based <paramref name="Start"/> on (-1: all characters), <paramref name="Length"/> of them (-1: one).
        /// </summary>
        public TextRange Characters(int Start = -1, int Length = -1)
        {
            var text = Text;
            if (Start < 0)
            {
                return Span(0, text.Length, text.Length);
            }

            var start = Math.Min(Math.Max(Start, 1) - 1, text.Length);
            var length = Math.Min(Length < 0 ? 1 : Length, text.Length - start);
            return Span(start, length, length);
        }

        /// <summary>
        /// The paragraphs from the 1-based <paramref name="Start"/> on (-1: all paragraphs), <paramref name="Length"/> of them (-1: one).
        /// </summary>
        public TextRange Paragraphs(int Start = -1, int Length = -1)
        {
            var paragraphs = ParagraphSpans(Text);
            if (Start < 0)
            {
                return Span(0, Text.Length, paragraphs.Count);
            }

            if (Start > paragraphs.Count)
            {
                return Span(Text.Length, 0, 0);
            }

            var first = Math.Max(Start, 1) - 1;
            var last = Math.Min(first + (Length < 0 ? 1 : Length), paragraphs.Count) - 1;
            var start = paragraphs[first].Start;
            return Span(start, paragraphs[last].Start + paragraphs[last].Length - start, last - first + 1);
        }

        /// <summary>
        /// The runs (spans of one formatting) from the 1-based <paramref name="Start"/> on (-1: all runs);
        /// the text of a frame is one run.
        /// </summary>
        public TextRange Runs(int Start = -1, int Length = -1)
        {
            var runCount = Text.Length > 0 ? 1 : 0;
            if (Start > runCount)
            {
                throw new COMException($"The text has no run {Start}.");
            }

            return Span(0, Text.Length, runCount);
        }

        /// <summary>
        /// Finds <paramref name="FindWhat"/> after the first <paramref name="After"/> characters;
        /// null when it is not there.
        /// </summary>
        public TextRange Find(string FindWhat, int After = 0, MsoTriState MatchCase = MsoTriState.msoFalse,
            MsoTriState WholeWords = MsoTriState.msoFalse)
        {
            var index = IndexOf(FindWhat, After, MatchCase != MsoTriState.msoFalse, WholeWords != MsoTriState.msoFalse);
            return index < 0 ? null : Span(index, FindWhat.Length, 1);
        }

        /// <summary>
        /// Replaces the first <paramref name="FindWhat"/> after the first <paramref name="After"/> characters
        /// with <paramref name="ReplaceWhat"/>; returns the replaced text, or null when it is not there.
        /// </summary>
        public TextRange Replace(string FindWhat, string ReplaceWhat, int After = 0,
            MsoTriState MatchCase = MsoTriState.msoFalse, MsoTriState WholeWords = MsoTriState.msoFalse)
        {
            var found = Find(FindWhat, After, MatchCase, WholeWords);
            if (found == null)
            {
                return null;
            }

            found.Text = ReplaceWhat;
            if (_length >= 0)
            {
                _length += found._length - FindWhat.Length;
            }

            return found;
        }

        /// <summary>
        /// Selects the text in the document window.
        /// </summary>
        public void Select()
        {
            if (!(_frame.Parent is Shape shape))
            {
                throw new COMException("The text is not in a shape on a slide.");
            }

            shape.Window.Selection.SelectText(this, shape);
        }

        private int SpanLength(string text)
        {
            return _length < 0 ? text.Length - Math.Min(_start, text.Length) : _length;
        }

        private TextRange Span(int offset, int length, int count)
        {
            return new TextRange(_frame, _start + offset, length, count);
        }

        private int IndexOf(string findWhat, int after, bool matchCase, bool wholeWords)
        {
            if (string.IsNullOrEmpty(findWhat))
            {
                return -1;
            }

            var text = Text;
            var comparison = matchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            for (var index = text.IndexOf(findWhat, Math.Max(0, Math.Min(after, text.Length)), comparison);
                 index >= 0;
                 index = text.IndexOf(findWhat, index + 1, comparison))
            {
                var end = index + findWhat.Length;
                var isWholeWord = (index == 0 || !char.IsLetterOrDigit(text[index - 1]))
                                  && (end == text.Length || !char.IsLetterOrDigit(text[end]));
                if (!wholeWords || isWholeWord)
                {
                    return index;
                }
            }

            return -1;
        }

        /// <summary>
        /// The 0-based start and the length (with its carriage return) of each paragraph of <paramref name="text"/>.
        /// </summary>
        private static List<(int Start, int Length)> ParagraphSpans(string text)
        {
            var spans = new List<(int Start, int Length)>();
            var start = 0;
            for (var index = 0; index < text.Length; index++)
            {
                if (text[index] == PARAGRAPH_END)
                {
                    spans.Add((start, index + 1 - start));
                    start = index + 1;
                }
            }

            if (start < text.Length || spans.Count == 0)
            {
                spans.Add((start, text.Length - start));
            }

            return spans;
        }
    }
}
