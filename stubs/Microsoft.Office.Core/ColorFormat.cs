// Stand-in for Office's Microsoft.Office.Core.ColorFormat (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// A color of a fill, line, shadow, highlight or gradient stop.
    /// </summary>
    public class ColorFormat
    {
        private int _rgb;
        private MsoThemeColorIndex _objectThemeColor;

        /// <summary>
        /// The red-green-blue value (Win32 order: red in the low byte). Setting it makes the color an RGB color.
        /// </summary>
        public int RGB
        {
            get => _rgb;
            set
            {
                _rgb = value;
                _objectThemeColor = MsoThemeColorIndex.msoNotThemeColor;
                Type = MsoColorType.msoColorTypeRGB;
            }
        }

        /// <summary>
        /// The theme color. Setting a theme color makes the color a scheme color.
        /// </summary>
        public MsoThemeColorIndex ObjectThemeColor
        {
            get => _objectThemeColor;
            set
            {
                _objectThemeColor = value;
                Type = value == MsoThemeColorIndex.msoNotThemeColor
                    ? MsoColorType.msoColorTypeRGB
                    : MsoColorType.msoColorTypeScheme;
            }
        }

        /// <summary>
        /// How the color is specified; 0 while no color has been set.
        /// </summary>
        public MsoColorType Type { get; private set; }

        /// <summary>
        /// The brightness, from -1 (darkest) to 1 (lightest).
        /// </summary>
        public float Brightness { get; set; }

        /// <summary>
        /// The lightening or darkening of the color, from -1 to 1.
        /// </summary>
        public float TintAndShade { get; set; }
    }
}
