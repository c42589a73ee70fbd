// Stand-in for Aspose's Aspose.Cells.Border (Aspose.Cells is paid and not used here).
using System.Drawing;

namespace Aspose.Cells
{
    /// <summary>
    /// One border of a cell style.
    /// </summary>
    public class Border
    {
        internal Border(CellBorderType lineStyle, Color color)
        {
            LineStyle = lineStyle;
            Color = color;
        }

        /// <summary>
        /// The line style.
        /// </summary>
        public CellBorderType LineStyle { get; }

        /// <summary>
        /// The color of the line.
        /// </summary>
        public Color Color { get; }
    }
}
