using System;
using System.Drawing;
using PuCommon.Model.ColorSpaces;

namespace PuCommon.Model.Coloring
{
    /// <summary>
    /// A colour as Office gives it: an RGB colour with the brightness and the tint/shade
    /// that Office applied to it (NaN when they are not known).
    /// </summary>
    public sealed class PuColor
    {
        private const int RGB_TOLERANCE = 1;

        private PuColor(Color color, float brightness, float tintAndShade)
        {
            Color = color;
            Brightness = brightness;
            TintAndShade = tintAndShade;
        }

        /// <summary>
        /// The RGB colour.
        /// </summary>
        public Color Color { get; }

        /// <summary>
        /// The brightness Office applied to the colour, from -1 (darkest) to 1 (lightest); NaN when not known.
        /// </summary>
        public float Brightness { get; }

        /// <summary>
        /// The tint (positive) or shade (negative) Office applied to the colour, from -1 to 1; NaN when not known.
        /// </summary>
        public float TintAndShade { get; }

        /// <summary>
        /// Creates a colour from a Win32 colour value (0x00BBGGRR), as Office's ColorFormat.RGB gives it.
        /// </summary>
        /// <param name="rgb">The Win32 colour value: red in the lowest byte, then green, then blue.</param>
        /// <param name="brightness">The brightness of the colour, NaN when not known.</param>
        /// <param name="tintAndShade">The tint/shade of the colour, NaN when not known.</param>
        /// <returns>The colour.</returns>
        public static PuColor CreateFromWin32(int rgb, float brightness = 0, float tintAndShade = 0)
        {
            var color = Color.FromArgb(rgb & 0xFF, (rgb >> 8) & 0xFF, (rgb >> 16) & 0xFF);
            return new PuColor(color, brightness, tintAndShade);
        }

        /// <summary>
        /// Creates a colour from an HTML colour: "#RRGGBB", "#RGB" or a colour name.
        /// </summary>
        /// <param name="htmlColor">The HTML colour.</param>
        /// <returns>The colour, with no brightness or tint/shade.</returns>
        public static PuColor CreateFromHtmlColor(string htmlColor)
        {
            return new PuColor(ColorTranslator.FromHtml(htmlColor), 0, 0);
        }

        /// <summary>
        /// Creates a colour from a GDI colour that is a shade of a theme colour.
        /// </summary>
        /// <param name="color">The GDI colour.</param>
        /// <param name="tintAndShade">The tint (positive) or shade (negative) of the colour, from -1 to 1;
        /// it is also its brightness, as for the shades of Office's theme palette.</param>
        /// <returns>The colour.</returns>
        public static PuColor CreateFromGdi(Color color, float tintAndShade = 0)
        {
            return new PuColor(color, tintAndShade, tintAndShade);
        }

        /// <summary>
        /// Gives the Win32 colour value (0x00BBGGRR) of this colour, as Office's ColorFormat.RGB takes it.
        /// </summary>
        /// <returns>The Win32 colour value.</returns>
        public int ToWin32Color()
        {
            return Color.R | (Color.G << 8) | (Color.B << 16);
        }

        /// <summary>
        /// Tells whether this colour has the same hue and saturation as another one, whatever their lights:
        /// true for the lighter and darker shades of a colour. RGB values are whole numbers, so the hue and the
        /// saturation of a very light or very dark shade are rounded off: the test gives the other colour the light
        /// of this one and compares the RGB values it gets with this colour's, within one unit.
        /// </summary>
        /// <param name="other">The other colour (a theme colour, for example).</param>
        /// <returns>True when this colour is a shade of the other one.</returns>
        public bool EqualsHueAndSaturation(PuColor other)
        {
            if (other is null)
            {
                return false;
            }

            HslColor otherHsl = other.Color.ToHslColor();
            Color shade = new HslColor(otherHsl.Hue, otherHsl.Saturation, Color.ToHslColor().Light).ToColor();
            return Math.Abs(shade.R - Color.R) <= RGB_TOLERANCE
                   && Math.Abs(shade.G - Color.G) <= RGB_TOLERANCE
                   && Math.Abs(shade.B - Color.B) <= RGB_TOLERANCE;
        }

        /// <summary>
        /// Tells whether another object is a colour with the same RGB colour (brightness and tint/shade are not compared).
        /// </summary>
        /// <param name="obj">The other object.</param>
        /// <returns>True when the colours are the same.</returns>
        public override bool Equals(object obj)
        {
            return obj is PuColor other && other.Color.ToArgb() == Color.ToArgb();
        }

        /// <summary>
        /// Gives a hash code of the RGB colour.
        /// </summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode()
        {
            return Color.ToArgb();
        }

        /// <summary>
        /// Gives the HTML colour of this colour: "#RRGGBB".
        /// </summary>
        /// <returns>The HTML colour.</returns>
        public override string ToString()
        {
            return $"#{Color.R:X2}{Color.G:X2}{Color.B:X2}";
        }
    }
}
