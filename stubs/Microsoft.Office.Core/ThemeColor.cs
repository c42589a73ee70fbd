// Stand-in for Office's Microsoft.Office.Core.ThemeColor (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// One color of a theme's color scheme.
    /// </summary>
    public class ThemeColor
    {
        /// <summary>
        /// Creates a theme color with the given red-green-blue value.
        /// </summary>
        public ThemeColor(int rgb)
        {
            RGB = rgb;
        }

        /// <summary>
        /// The red-green-blue value (Win32 order: red in the low byte).
        /// </summary>
        public int RGB { get; set; }
    }
}
