// Stand-in for Office's Microsoft.Office.Interop.Excel.ShadowFormat (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The shadow of an Excel shape.
    /// </summary>
    public class ShadowFormat
    {
        internal ShadowFormat()
        {
        }

        /// <summary>
        /// Whether the shadow is visible.
        /// </summary>
        public MsoTriState Visible { get; set; } = MsoTriState.msoFalse;

        /// <summary>
        /// The color of the shadow.
        /// </summary>
        public ColorFormat ForeColor { get; } = new ColorFormat();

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
    }
}
