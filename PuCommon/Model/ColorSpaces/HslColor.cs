using System;
using System.Drawing;

namespace PuCommon.Model.ColorSpaces
{
    /// <summary>
    /// A colour in the HSL space: hue in degrees [0, 360), saturation and light in percent [0, 100].
    /// </summary>
    public readonly struct HslColor
    {
        private const double MAX_PERCENT = 100;

        /// <summary>
        /// Creates an HSL colour.
        /// </summary>
        /// <param name="hue">The hue in degrees [0, 360).</param>
        /// <param name="saturation">The saturation in percent [0, 100].</param>
        /// <param name="light">The light in percent [0, 100].</param>
        public HslColor(double hue, double saturation, double light)
        {
            Hue = hue;
            Saturation = saturation;
            Light = light;
        }

        /// <summary>
        /// The hue in degrees [0, 360).
        /// </summary>
        public double Hue { get; }

        /// <summary>
        /// The saturation in percent [0, 100].
        /// </summary>
        public double Saturation { get; }

        /// <summary>
        /// The light in percent [0, 100] (0 is black, 100 is white).
        /// </summary>
        public double Light { get; }

        /// <summary>
        /// Returns this colour with its light changed the way Office builds the shades of a theme colour.
        /// A positive factor keeps that percentage of the distance to white (20 gives Office's "lighter 80%"),
        /// a negative factor keeps that percentage of the light (-75 gives Office's "darker 25%").
        /// </summary>
        /// <param name="factor">The factor in percent, from -100 to 100.</param>
        /// <returns>The colour with the new light.</returns>
        public HslColor ChangeLightness(double factor)
        {
            double light = factor >= 0
                ? MAX_PERCENT - (MAX_PERCENT - Light) * factor / MAX_PERCENT
                : Light * -factor / MAX_PERCENT;
            return new HslColor(Hue, Saturation, Math.Max(0, Math.Min(MAX_PERCENT, light)));
        }

        /// <summary>
        /// Converts this colour to an opaque RGB colour.
        /// </summary>
        /// <returns>The RGB colour.</returns>
        public Color ToColor()
        {
            double saturation = Saturation / MAX_PERCENT;
            double light = Light / MAX_PERCENT;
            double chroma = (1 - Math.Abs(2 * light - 1)) * saturation;
            double huePrime = (Hue % 360 + 360) % 360 / 60;
            double second = chroma * (1 - Math.Abs(huePrime % 2 - 1));
            double red = 0, green = 0, blue = 0;
            switch ((int)huePrime)
            {
                case 0:
                    red = chroma;
                    green = second;
                    break;
                case 1:
                    red = second;
                    green = chroma;
                    break;
                case 2:
                    green = chroma;
                    blue = second;
                    break;
                case 3:
                    green = second;
                    blue = chroma;
                    break;
                case 4:
                    red = second;
                    blue = chroma;
                    break;
                default:
                    red = chroma;
                    blue = second;
                    break;
            }

            double match = light - chroma / 2;
            return Color.FromArgb(ToByte(red + match), ToByte(green + match), ToByte(blue + match));
        }

        private static int ToByte(double component)
        {
            return (int)Math.Round(Math.Max(0, Math.Min(1, component)) * 255, MidpointRounding.AwayFromZero);
        }
    }
}
