// Stand-in for Office's Microsoft.Office.Core.GradientStop (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// One stop of a gradient fill.
    /// </summary>
    public class GradientStop
    {
        /// <summary>
        /// Creates a stop with the given color, position and transparency.
        /// </summary>
        public GradientStop(int rgb, float position, float transparency, float brightness)
        {
            Color = new ColorFormat { RGB = rgb, Brightness = brightness };
            Position = position;
            Transparency = transparency;
        }

        /// <summary>
        /// The color of the stop.
        /// </summary>
        public ColorFormat Color { get; }

        /// <summary>
        /// The position of the stop, from 0 to 1.
        /// </summary>
        public float Position { get; set; }

        /// <summary>
        /// The transparency of the stop, from 0 to 1.
        /// </summary>
        public float Transparency { get; set; }
    }
}
