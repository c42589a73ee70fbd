/*
 * Value record holding one border edge's Aspose line style and color.
 */
using System.Drawing;
using Aspose.Cells;

namespace ZalbeVik.Model.Format {
    internal record BorderStyle(CellBorderType LineStyle, Color Color);
}
