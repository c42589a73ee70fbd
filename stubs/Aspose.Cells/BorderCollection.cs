// Stand-in for Aspose's Aspose.Cells.BorderCollection (Aspose.Cells is paid and not used here).
using System.Collections.Generic;
using System.Drawing;

namespace Aspose.Cells
{
    /// <summary>
    /// The borders of a cell style, by side.
    /// </summary>
    public class BorderCollection
    {
        private readonly Dictionary<BorderType, Border> _borders;

        internal BorderCollection(Dictionary<BorderType, Border> borders)
        {
            _borders = borders;
        }

        /// <summary>
        /// The border of a side (no line when the style has none there).
        /// </summary>
        public Border this[BorderType borderType] =>
            _borders.TryGetValue(borderType, out var border) ? border : new Border(CellBorderType.None, Color.Black);
    }
}
