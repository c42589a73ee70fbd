// Stand-in for Office's Microsoft.Office.Interop.Word.ShadowFormat (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The shadow of a shape.
    /// </summary>
    public class ShadowFormat
    {
        internal ShadowFormat()
        {
        }

        /// <summary>
        /// Whether the shadow is shown.
        /// </summary>
        public MsoTriState Visible { get; set; } = MsoTriState.msoFalse;

        /// <summary>
        /// The color of the shadow.
        /// </summary>
        public ColorFormat ForeColor { get; } = new ColorFormat();

        /// <summary>
        /// The transparency, from 0 (opaque) to 1.
        /// </summary>
        public float Transparency { get; set; }

        /// <summary>
        /// The size of the shadow in percent of the shape.
        /// </summary>
        public float Size { get; set; } = 100;

        /// <summary>
        /// The blur, in points.
        /// </summary>
        public float Blur { get; set; }

        /// <summary>
        /// The horizontal offset, in points.
        /// </summary>
        public float OffsetX { get; set; }

        /// <summary>
        /// The vertical offset, in points.
        /// </summary>
        public float OffsetY { get; set; }
    }
}
