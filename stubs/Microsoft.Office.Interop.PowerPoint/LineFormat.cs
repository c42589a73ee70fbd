// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.LineFormat (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The line of a line shape, or the outline of a shape.
    /// </summary>
    public class LineFormat
    {
        /// <summary>
        /// Initializes a solid line belonging to <paramref name="parent"/>.
        /// </summary>
        internal LineFormat(object parent, bool visible)
        {
            Parent = parent;
            Visible = visible ? MsoTriState.msoTrue : MsoTriState.msoFalse;
            ForeColor = new ColorFormat(this);
            BackColor = new ColorFormat(this);
        }

        /// <summary>
        /// The object the line belongs to.
        /// </summary>
        public dynamic Parent { get; }

        /// <summary>
        /// Whether the line is visible.
        /// </summary>
        public MsoTriState Visible { get; set; }

        /// <summary>
        /// The color of the line.
        /// </summary>
        public ColorFormat ForeColor { get; }

        /// <summary>
        /// The background color of a patterned line.
        /// </summary>
        public ColorFormat BackColor { get; }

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
        /// The arrowhead at the start of the line.
        /// </summary>
        public MsoArrowheadStyle BeginArrowheadStyle { get; set; } = MsoArrowheadStyle.msoArrowheadNone;

        /// <summary>
        /// The arrowhead at the end of the line.
        /// </summary>
        public MsoArrowheadStyle EndArrowheadStyle { get; set; } = MsoArrowheadStyle.msoArrowheadNone;

        /// <summary>
        /// Copies the line of <paramref name="source"/>.
        /// </summary>
        internal void CopyFrom(LineFormat source)
        {
            Visible = source.Visible;
            ForeColor.CopyFrom(source.ForeColor);
            BackColor.CopyFrom(source.BackColor);
            Weight = source.Weight;
            Transparency = source.Transparency;
            DashStyle = source.DashStyle;
            BeginArrowheadStyle = source.BeginArrowheadStyle;
            EndArrowheadStyle = source.EndArrowheadStyle;
        }
    }
}
