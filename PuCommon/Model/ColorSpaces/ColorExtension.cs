using System;
using System.Drawing;

namespace PuCommon.Model.ColorSpaces
{
    /// <summary>
    /// Conversions of RGB colours to other colour spaces.
    /// </summary>
    public static class ColorExtension
    {
        /// <summary>
        /// Converts an RGB colour to the HSL space.
        /// </summary>
        /// <param name="color">The RGB colour (its alpha is ignored).</param>
        /// <returns>The HSL colour: hue in degrees, saturation and light in percent.</returns>
        public static HslColor ToHslColor(this Color color)
        {
            double red = color.R / 255.0;
            double green = color.G / 255.0;
            double blue = color.B / 255.0;
            double max = Math.Max(red, Math.Max(green, blue));
            double min = Math.Min(red, Math.Min(green, blue));
            double chroma = max - min;
            double light = (max + min) / 2;

            double hue = 0;
            double saturation = 0;
            if (chroma > 0)
            {
                saturation = chroma / (1 - Math.Abs(2 * light - 1));
                if (max == red)
                {
                    hue = 60 * ((green - blue) / chroma % 6);
                }
                else if (max == green)
                {
                    hue = 60 * ((blue - red) / chroma + 2);
                }
                else
                {
                    hue = 60 * ((red - green) / chroma + 4);
                }

                if (hue < 0)
                {
                    hue += 360;
                }
            }

            return new HslColor(hue, saturation * 100, light * 100);
        }
    }
}
