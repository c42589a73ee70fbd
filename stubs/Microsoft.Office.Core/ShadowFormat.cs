// Stand-in for Office's Microsoft.Office.Core.ShadowFormat (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The shadow of a shape or of text.
    /// </summary>
    public class ShadowFormat
    {
        /// <summary>
        /// Whether the shadow is visible.
        /// </summary>
        public MsoTriState Visible { get; set; } = MsoTriState.msoFalse;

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
