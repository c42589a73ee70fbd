// Stand-in for Office's Microsoft.Office.Interop.Word.Font (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The character formatting of a text (the stand-in keeps one font for a whole text).
    /// </summary>
    public class Font
    {
        internal Font()
        {
        }

        /// <summary>
        /// The size in points.
        /// </summary>
        public float Size { get; set; } = 11;

        /// <summary>
        /// Whether the text is bold: -1 (true) or 0 (false).
        /// </summary>
        public int Bold { get; set; }

        /// <summary>
        /// The color.
        /// </summary>
        public WdColor Color { get; set; } = WdColor.wdColorBlack;

        /// <summary>
        /// Whether the text has a shadow: -1 (true) or 0 (false).
        /// </summary>
        public int Shadow { get; set; }

        /// <summary>
        /// The fill of the characters.
        /// </summary>
        public FillFormat Fill { get; } = new FillFormat();

        /// <summary>
        /// The glow of the characters.
        /// </summary>
        public GlowFormat Glow { get; } = new GlowFormat();

        /// <summary>
        /// The reflection of the characters.
        /// </summary>
        public ReflectionFormat Reflection { get; } = new ReflectionFormat();
    }
}
