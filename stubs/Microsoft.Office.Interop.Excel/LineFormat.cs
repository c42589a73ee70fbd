// Stand-in for Office's Microsoft.Office.Interop.Excel.LineFormat (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The outline of an Excel shape or chart element.
    /// </summary>
    public class LineFormat
    {
        internal LineFormat()
        {
        }

        /// <summary>
        /// Whether the line is visible.
        /// </summary>
        public MsoTriState Visible { get; set; } = MsoTriState.msoTrue;

        /// <summary>
        /// The color of the line.
        /// </summary>
        public ColorFormat ForeColor { get; } = new ColorFormat();

        /// <summary>
        /// The weight of the line, in points.
        /// </summary>
        public float Weight { get; set; } = 0.75f;

        /// <summary>
        /// The transparency of the line, from 0 to 1.
        /// </summary>
        public float Transparency { get; set; }

        /// <summary>
        /// The dash style of the line.
        /// </summary>
        public MsoLineDashStyle DashStyle { get; set; } = MsoLineDashStyle.msoLineSolid;

        /// <summary>
        /// The arrowhead at the end of the line.
        /// </summary>
        public MsoArrowheadStyle EndArrowheadStyle { get; set; } = MsoArrowheadStyle.msoArrowheadNone;
    }
}
