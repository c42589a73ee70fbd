// Stand-in for Office's Microsoft.Office.Core.TextRange2 (Office can't run here).
using System;
using System.Text;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// A span of the text of a text frame. Ranges taken from one text (runs, characters, found text) share it:
    /// writing through one is seen by all. The stand-in formats a text uniformly, so a non-empty text is one run.
    /// </summary>
    public class TextRange2
    {
        private readonly StringBuilder _text;
        private readonly bool _isWholeText;
        private readonly bool _countsCharacters;
        private readonly int _start;
        private int _length;

        /// <summary>
        /// Creates the range of a new, empty text.
        /// </summary>
        public TextRange2()
            : this(new StringBuilder(), new Font2(), new ParagraphFormat2(), 0, 0, true, false)
        {
        }

        private TextRange2(StringBuilder text, Font2 font, ParagraphFormat2 paragraphFormat, int start, int length,
            bool isWholeText, bool countsCharacters)
        {
            _text = text;
            Font = font;
            ParagraphFormat = paragraphFormat;
            _start = start;
            _length = length;
            _isWholeText = isWholeText;
            _countsCharacters = countsCharacters;
            Runs = new IndexedProperty<int, int, TextRange2>(get_Runs);
        }

        /// <summary>
        /// The text of the range. Setting it replaces the range's text.
        /// </summary>
        public string Text
        {
            get => _text.ToString(_start, SpanLength);
            set
            {
                var newText = value ?? string.Empty;
                _text.Remove(_start, SpanLength).Insert(_start, newText);
                _length = newText.Length;
            }
        }

        /// <summary>
        /// The number of items of the range: characters for a range taken by characters, runs otherwise.
        /// </summary>
        public int Count => _countsCharacters ? SpanLength : (SpanLength > 0 ? 1 : 0);

        private int SpanLength => _isWholeText ? _text.Length : Math.Min(_length, Math.Max(0, _text.Length - _start));

        /// <summary>
        /// The character formatting of the text.
        /// </summary>
        public Font2 Font { get; }

        /// <summary>
        /// The paragraph formatting of the text.
        /// </summary>
        public ParagraphFormat2 ParagraphFormat { get; }

        /// <summary>
        /// The runs of the range, read as Runs[start, length] (see get_Runs).
        /// </summary>
        public IndexedProperty<int, int, TextRange2> Runs { get; }

        /// <summary>
        /// The characters of the range: read without arguments (as late-bound callers read Office's indexed property),
        /// all of them; read as Characters[start, length], those of get_Characters.
        /// </summary>
        public TextRange2 Characters => get_Characters();

        /// <summary>
        /// The characters from the 1-based character Start, Length characters: what Characters[start, length] reads.
        /// </summary>
        public TextRange2 this[int Start, int Length = -1] => get_Characters(Start, Length);

        /// <summary>
        /// The runs of the range from the 1-based run Start, Length runs (-1: all runs).
        /// </summary>
        public TextRange2 get_Runs(int Start = -1, int Length = -1)
        {
            if (Start == -1 || (Start == 1 && SpanLength > 0))
            {
                return Span(0, SpanLength, false);
            }

            throw new ArgumentOutOfRangeException(nameof(Start), Start, "The text has no such run.");
        }

        /// <summary>
        /// The characters of the range from the 1-based character Start, Length characters
        /// (Start -1: all characters; Length -1: one character).
        /// </summary>
        public TextRange2 get_Characters(int Start = -1, int Length = -1)
        {
            if (Start == -1)
            {
                return Span(0, SpanLength, true);
            }

            if (Start < 1 || Start > SpanLength + 1)
            {
                throw new ArgumentOutOfRangeException(nameof(Start), Start, "The text has no such character.");
            }

            var count = Length == -1 ? 1 : Length;
            return Span(Start - 1, Math.Min(count, SpanLength - (Start - 1)), true);
        }

        /// <summary>
        /// Finds the first occurrence of FindWhat after the first After characters; null when there is none.
        /// </summary>
        public TextRange2 Find(string FindWhat, int After = 0, MsoTriState MatchCase = MsoTriState.msoFalse,
            MsoTriState WholeWords = MsoTriState.msoFalse)
        {
            var index = IndexOf(FindWhat, After, MatchCase != MsoTriState.msoFalse, WholeWords != MsoTriState.msoFalse);
            return index < 0 ? null : Span(index, FindWhat.Length, false);
        }

        /// <summary>
        /// Replaces the first occurrence of FindWhat after the first After characters with ReplaceWhat and
        /// returns the range of the new text; null when there is none.
        /// </summary>
        public TextRange2 Replace(string FindWhat, string ReplaceWhat, int After = 0,
            MsoTriState MatchCase = MsoTriState.msoFalse, MsoTriState WholeWords = MsoTriState.msoFalse)
        {
            TextRange2 found = Find(FindWhat, After, MatchCase, WholeWords);
            if (found == null)
            {
                return null;
            }

            found.Text = ReplaceWhat;
            if (!_isWholeText)
            {
                _length += found.SpanLength - FindWhat.Length;
            }

            return found;
        }

        /// <summary>
        /// Selects the range. The stand-in has no window, so there is no selection to change.
        /// </summary>
        public void Select()
        {
        }

        private TextRange2 Span(int offset, int length, bool countsCharacters)
        {
            return new TextRange2(_text, Font, ParagraphFormat, _start + offset, length, false, countsCharacters);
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
                if (!wholeWords || IsWholeWord(text, index, findWhat.Length))
                {
                    return index;
                }
            }

            return -1;
        }

        private static bool IsWholeWord(string text, int index, int length)
        {
            var end = index + length;
            return (index == 0 || !char.IsLetterOrDigit(text[index - 1]))
                   && (end == text.Length || !char.IsLetterOrDigit(text[end]));
        }
    }
}
