// Stand-in for Office's Microsoft.Office.Interop.Word.ColorFormat (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// A colour of a fill, line or font: an RGB value, optionally a theme colour.
    /// </summary>
    public class ColorFormat
    {
        private int _rgb;
        private WdThemeColorIndex _objectThemeColor = WdThemeColorIndex.wdNotThemeColor;

        /// <summary>
        /// Gets or sets the colour as a Win32 RGB value; setting it makes the colour a plain RGB colour.
        /// </summary>
        public int RGB
        {
            get => _rgb;
            set
            {
                _rgb = value;
                _objectThemeColor = WdThemeColorIndex.wdNotThemeColor;
                Type = MsoColorType.msoColorTypeRGB;
            }
        }

        /// <summary>
        /// Gets or sets the theme colour; setting one makes the colour a scheme colour (its RGB value stays).
        /// </summary>
        public WdThemeColorIndex ObjectThemeColor
        {
            get => _objectThemeColor;
            set
            {
                _objectThemeColor = value;
                Type = value == WdThemeColorIndex.wdNotThemeColor ? MsoColorType.msoColorTypeRGB : MsoColorType.msoColorTypeScheme;
            }
        }

        /// <summary>
        /// Gets the kind of colour.
        /// </summary>
        public MsoColorType Type { get; private set; } = MsoColorType.msoColorTypeRGB;

        /// <summary>
        /// Gets or sets the brightness, from -1 (darkest) to 1 (lightest).
        /// </summary>
        public float Brightness { get; set; }

        /// <summary>
        /// Gets or sets the tint (positive) or shade (negative), from -1 to 1.
        /// </summary>
        public float TintAndShade { get; set; }
    }
}
