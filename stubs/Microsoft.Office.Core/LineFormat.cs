// Stand-in for Office's Microsoft.Office.Core.LineFormat (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The outline of text.
    /// </summary>
    public class LineFormat
    {
        /// <summary>
        /// Whether the line is visible.
        /// </summary>
        public MsoTriState Visible { get; set; } = MsoTriState.msoFalse;

        /// <summary>
        /// The color of the line.
        /// </summary>
        public ColorFormat ForeColor { get; } = new ColorFormat();

        /// <summary>
        /// The weight of the line, in points.
        /// </summary>
        public float Weight { get; set; }

        /// <summary>
        /// The transparency of the line, from 0 to 1.
        /// </summary>
        public float Transparency { get; set; }

        /// <summary>
        /// The compound style of the line.
        /// </summary>
        public MsoLineStyle Style { get; set; }

        /// <summary>
        /// The dash style of the line.
        /// </summary>
        public MsoLineDashStyle DashStyle { get; set; } = MsoLineDashStyle.msoLineSolid;
    }
}
