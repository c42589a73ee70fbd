// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.ShadowFormat (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The shadow of a shape.
    /// </summary>
    public class ShadowFormat
    {
        /// <summary>
        /// Initializes a hidden shadow belonging to <paramref name="parent"/>.
        /// </summary>
        internal ShadowFormat(object parent)
        {
            Parent = parent;
            ForeColor = new ColorFormat(this);
        }

        /// <summary>
        /// The object the shadow belongs to.
        /// </summary>
        public dynamic Parent { get; }

        /// <summary>
        /// Whether the shadow is visible.
        /// </summary>
        public MsoTriState Visible { get; set; } = MsoTriState.msoFalse;

        /// <summary>
        /// The color of the shadow.
        /// </summary>
        public ColorFormat ForeColor { get; }

        /// <summary>
        /// The transparency of the shadow, from 0 to 1.
        /// </summary>
        public float Transparency { get; set; }

        /// <summary>
        /// The size of the shadow, in percent of the shape.
        /// </summary>
        public float Size { get; set; } = 100;

        /// <summary>
        /// The blur of the shadow, in points.
        /// </summary>
        public float Blur { get; set; }

        /// <summary>
        /// The horizontal offset of the shadow, in points.
        /// </summary>
        public float OffsetX { get; set; }

        /// <summary>
        /// The vertical offset of the shadow, in points.
        /// </summary>
        public float OffsetY { get; set; }

        /// <summary>
        /// Copies the shadow of <paramref name="source"/>.
        /// </summary>
        internal void CopyFrom(ShadowFormat source)
        {
            Visible = source.Visible;
            ForeColor.CopyFrom(source.ForeColor);
            Transparency = source.Transparency;
            Size = source.Size;
            Blur = source.Blur;
            OffsetX = source.OffsetX;
            OffsetY = source.OffsetY;
        }
    }
}
