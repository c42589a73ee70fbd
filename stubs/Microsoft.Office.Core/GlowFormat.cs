// Stand-in for Office's Microsoft.Office.Core.GlowFormat (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The glow around a shape or text.
    /// </summary>
    public class GlowFormat
    {
        /// <summary>
        /// The radius of the glow, in points (0: no glow).
        /// </summary>
        public float Radius { get; set; }

        /// <summary>
        /// The transparency of the glow, from 0 to 1.
        /// </summary>
        public float Transparency { get; set; }
    }
}
