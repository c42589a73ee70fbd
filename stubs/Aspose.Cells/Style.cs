// Stand-in for Aspose's Aspose.Cells.Style (Aspose.Cells is paid and not used here).
using System.Drawing;

namespace Aspose.Cells
{
    /// <summary>
    /// The style of a cell as the workbook file defines it: fill color, font, alignment and borders.
    /// </summary>
    public class Style
    {
        /// <summary>
        /// Properties here are fixed at construction, while Aspose.Cells lets callers set a style's
        /// properties.
        /// </summary>
        internal Style(Color foregroundColor, Font font, TextAlignmentType horizontalAlignment,
            TextAlignmentType verticalAlignment, int indentLevel, BorderCollection borders)
        {
            ForegroundColor = foregroundColor;
            Font = font;
            HorizontalAlignment = horizontalAlignment;
            VerticalAlignment = verticalAlignment;
            IndentLevel = indentLevel;
            Borders = borders;
        }

        /// <summary>
        /// The fill color; an empty (transparent) color when the cell has no fill.
        /// </summary>
        public Color ForegroundColor { get; }

        /// <summary>
        /// The font.
        /// </summary>
        public Font Font { get; }

        /// <summary>
        /// The horizontal alignment.
        /// </summary>
        public TextAlignmentType HorizontalAlignment { get; }

        /// <summary>
        /// The vertical alignment.
        /// </summary>
        public TextAlignmentType VerticalAlignment { get; }

        /// <summary>
        /// The indent level.
        /// </summary>
        public int IndentLevel { get; }

        /// <summary>
        /// The borders.
        /// </summary>
        public BorderCollection Borders { get; }
    }
}
