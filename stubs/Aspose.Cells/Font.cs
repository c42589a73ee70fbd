// Stand-in for Aspose's Aspose.Cells.Font (Aspose.Cells is paid and not used here).
using System.Drawing;

namespace Aspose.Cells
{
    /// <summary>
    /// The font of a cell style.
    /// </summary>
    public class Font
    {
        /// <summary>
        /// Callers outside this assembly cannot set these properties, unlike Aspose.Cells, where
        /// font properties are settable.
        /// </summary>
        internal Font()
        {
        }

        /// <summary>
        /// The name of the typeface.
        /// </summary>
        public string Name { get; internal set; } = "Calibri";

        /// <summary>
        /// The size in points (rounded; Aspose keeps whole sizes here).
        /// </summary>
        public int Size { get; internal set; } = 11;

        /// <summary>
        /// The color.
        /// </summary>
        public Color Color { get; internal set; } = Color.Black;

        /// <summary>
        /// Whether the text is bold.
        /// </summary>
        public bool IsBold { get; internal set; }

        /// <summary>
        /// Whether the text is italic.
        /// </summary>
        public bool IsItalic { get; internal set; }

        /// <summary>
        /// The underline.
        /// </summary>
        public FontUnderlineType Underline { get; internal set; }

        /// <summary>
        /// Whether the text is struck through.
        /// </summary>
        public bool IsStrikeout { get; internal set; }

        /// <summary>
        /// Whether the text is subscript.
        /// </summary>
        public bool IsSubscript { get; internal set; }

        /// <summary>
        /// Whether the text is superscript.
        /// </summary>
        public bool IsSuperscript { get; internal set; }
    }
}
