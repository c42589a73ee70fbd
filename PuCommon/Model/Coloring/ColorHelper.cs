using System.Drawing;
using PuCommon.Model.ColorSpaces;

namespace PuCommon.Model.Coloring
{
    /// <summary>
    /// Computations on colours.
    /// </summary>
    public static class ColorHelper
    {
        private const double MAX_LIGHT = 100;

        /// <summary>
        /// Black.
        /// </summary>
        public static PuColor BlackColor { get; } = PuColor.CreateFromGdi(Color.Black);

        /// <summary>
        /// White.
        /// </summary>
        public static PuColor WhiteColor { get; } = PuColor.CreateFromGdi(Color.White);

        /// <summary>
        /// Gives the colour from which Office made a colour by applying a brightness to it:
        /// a brightness b &gt; 0 moved the light b of the way to white, b &lt; 0 took -b of the light away.
        /// </summary>
        /// <param name="color">The colour Office shows.</param>
        /// <param name="brightness">The brightness Office applied, from -1 to 1.</param>
        /// <returns>The colour before the brightness was applied, with no brightness; the colour itself when
        /// the brightness is 0, unknown (NaN), or -1 or 1 (black or white, from which no colour can be found back).</returns>
        public static PuColor GetBaseColor(PuColor color, float brightness)
        {
            if (brightness == 0 || float.IsNaN(brightness) || brightness >= 1 || brightness <= -1)
            {
                return color;
            }

            HslColor hsl = color.Color.ToHslColor();
            double light = brightness > 0
                ? (hsl.Light - MAX_LIGHT * brightness) / (1 - brightness)
                : hsl.Light / (1 + brightness);
            light = light < 0 ? 0 : light > MAX_LIGHT ? MAX_LIGHT : light;
            return PuColor.CreateFromGdi(new HslColor(hsl.Hue, hsl.Saturation, light).ToColor());
        }
    }
}
