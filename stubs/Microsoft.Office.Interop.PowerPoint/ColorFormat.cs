// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.ColorFormat (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// A color of a fill, line, shadow or font.
    /// </summary>
    public class ColorFormat
    {
        /// <summary>
        /// The creator code PowerPoint gives its objects ("PWPT").
        /// </summary>
        private const int POWERPOINT_CREATOR = 0x50575054;

        private int _rgb;
        private MsoThemeColorIndex _objectThemeColor;
        private PpColorSchemeIndex _schemeColor = PpColorSchemeIndex.ppNotSchemeColor;

        /// <summary>
        /// Initializes a color belonging to <paramref name="parent"/>.
        /// </summary>
        internal ColorFormat(object parent)
        {
            Parent = parent;
        }

        /// <summary>
        /// The object the color belongs to.
        /// </summary>
        public dynamic Parent { get; }

        /// <summary>
        /// The application that created the color.
        /// </summary>
        public int Creator => POWERPOINT_CREATOR;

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
                _schemeColor = PpColorSchemeIndex.ppNotSchemeColor;
                Type = MsoColorType.msoColorTypeRGB;
            }
        }

        /// <summary>
        /// The theme color. Setting a theme color makes the color a scheme color with the value the theme of its slide
        /// gives that color (text and background colors are the theme's dark and light colors).
        /// </summary>
        public MsoThemeColorIndex ObjectThemeColor
        {
            get => _objectThemeColor;
            set
            {
                _objectThemeColor = value;
                Type = value == MsoThemeColorIndex.msoNotThemeColor ? MsoColorType.msoColorTypeRGB : MsoColorType.msoColorTypeScheme;
                object owner = Parent;
                while (owner != null && !(owner is Slide))
                {
                    owner = owner.GetType().GetProperty("Parent")?.GetValue(owner);
                }

                // Unless a slide is among the color's owners, RGB keeps its old value in this
                // stub, whereas PowerPoint gives the theme's color wherever the shape is.
                if (owner is Slide slide && value != MsoThemeColorIndex.msoNotThemeColor)
                {
                    var index = (int)value > 12 ? (int)value - 12 : (int)value;
                    _rgb = slide.ThemeColorScheme.Colors((MsoThemeColorSchemeIndex)index).RGB;
                }
            }
        }

        /// <summary>
        /// The color scheme color. Setting a scheme color makes the color a scheme color.
        /// </summary>
        public PpColorSchemeIndex SchemeColor
        {
            get => _schemeColor;
            set
            {
                _schemeColor = value;
                Type = value == PpColorSchemeIndex.ppNotSchemeColor ? MsoColorType.msoColorTypeRGB : MsoColorType.msoColorTypeScheme;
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

        /// <summary>
        /// Sets the color to a theme color whose value is <paramref name="rgb"/>.
        /// </summary>
        internal void SetThemeColor(MsoThemeColorIndex themeColor, int rgb)
        {
            _rgb = rgb;
            ObjectThemeColor = themeColor;
        }

        /// <summary>
        /// Copies the color of <paramref name="source"/>.
        /// </summary>
        internal void CopyFrom(ColorFormat source)
        {
            _rgb = source._rgb;
            _objectThemeColor = source._objectThemeColor;
            _schemeColor = source._schemeColor;
            Type = source.Type;
            Brightness = source.Brightness;
            TintAndShade = source.TintAndShade;
        }
    }
}
