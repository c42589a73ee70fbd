// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Font (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The character formatting of text or of a bullet.
    /// </summary>
    public class Font
    {
        /// <summary>
        /// Initializes the font belonging to <paramref name="parent"/>.
        /// </summary>
        internal Font(object parent)
        {
            Parent = parent;
            Color = new ColorFormat(this);
        }

        /// <summary>
        /// The object the font belongs to.
        /// </summary>
        public dynamic Parent { get; }

        /// <summary>
        /// The name of the font.
        /// </summary>
        public string Name { get; set; } = "Calibri";

        /// <summary>
        /// The size of the font, in points.
        /// </summary>
        public float Size { get; set; } = 18;

        /// <summary>
        /// Whether the text is bold.
        /// </summary>
        public MsoTriState Bold { get; set; } = MsoTriState.msoFalse;

        /// <summary>
        /// Whether the text is italic.
        /// </summary>
        public MsoTriState Italic { get; set; } = MsoTriState.msoFalse;

        /// <summary>
        /// Whether the text is underlined.
        /// </summary>
        public MsoTriState Underline { get; set; } = MsoTriState.msoFalse;

        /// <summary>
        /// The color of the text.
        /// </summary>
        public ColorFormat Color { get; }

        /// <summary>
        /// Copies the formatting of <paramref name="source"/>.
        /// </summary>
        internal void CopyFrom(Font source)
        {
            Name = source.Name;
            Size = source.Size;
            Bold = source.Bold;
            Italic = source.Italic;
            Underline = source.Underline;
            Color.CopyFrom(source.Color);
        }
    }
}
