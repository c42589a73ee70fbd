// Stand-in for Office's Microsoft.Office.Interop.Word.LineFormat (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The line (outline) of a shape or chart element.
    /// </summary>
    public class LineFormat
    {
        /// <summary>
        /// Gets or sets whether the line is visible.
        /// </summary>
        public MsoTriState Visible { get; set; } = MsoTriState.msoTrue;

        /// <summary>
        /// Gets the colour of the line.
        /// </summary>
        public ColorFormat ForeColor { get; } = new ColorFormat();

        /// <summary>
        /// Gets or sets the weight of the line, in points.
        /// </summary>
        public float Weight { get; set; } = 0.75f;

        /// <summary>
        /// The dash style.
        /// </summary>
        public MsoLineDashStyle DashStyle { get; set; } = MsoLineDashStyle.msoLineSolid;

        /// <summary>
        /// The arrowhead at the end of the line.
        /// </summary>
        public MsoArrowheadStyle EndArrowheadStyle { get; set; }

        /// <summary>
        /// The transparency, from 0 (opaque) to 1.
        /// </summary>
        public float Transparency { get; set; }
    }
}
