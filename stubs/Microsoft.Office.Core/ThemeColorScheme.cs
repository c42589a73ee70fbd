// Stand-in for Office's Microsoft.Office.Core.ThemeColorScheme (Office can't run here).
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// The twelve colors of a theme. A new scheme holds the colors of Office's default theme.
    /// </summary>
    public class ThemeColorScheme
    {
        /// <summary>
        /// Each new scheme starts from this fixed table, unlike Office, whose scheme follows the
        /// document's theme.
        /// </summary>
        private readonly Dictionary<MsoThemeColorSchemeIndex, ThemeColor> _colors =
            new Dictionary<MsoThemeColorSchemeIndex, ThemeColor>
            {
                { MsoThemeColorSchemeIndex.msoThemeDark1, new ThemeColor(0x000000) },
                { MsoThemeColorSchemeIndex.msoThemeLight1, new ThemeColor(0xFFFFFF) },
                { MsoThemeColorSchemeIndex.msoThemeDark2, new ThemeColor(0x6A5444) },
                { MsoThemeColorSchemeIndex.msoThemeLight2, new ThemeColor(0xE6E6E7) },
                { MsoThemeColorSchemeIndex.msoThemeAccent1, new ThemeColor(0xC47244) },
                { MsoThemeColorSchemeIndex.msoThemeAccent2, new ThemeColor(0x317DED) },
                { MsoThemeColorSchemeIndex.msoThemeAccent3, new ThemeColor(0xA5A5A5) },
                { MsoThemeColorSchemeIndex.msoThemeAccent4, new ThemeColor(0x00C0FF) },
                { MsoThemeColorSchemeIndex.msoThemeAccent5, new ThemeColor(0xD59B5B) },
                { MsoThemeColorSchemeIndex.msoThemeAccent6, new ThemeColor(0x47AD70) },
                { MsoThemeColorSchemeIndex.msoThemeHyperlink, new ThemeColor(0xC16305) },
                { MsoThemeColorSchemeIndex.msoThemeFollowedHyperlink, new ThemeColor(0x724F95) }
            };

        /// <summary>
        /// The color at the given index of the scheme.
        /// </summary>
        public ThemeColor Colors(MsoThemeColorSchemeIndex ThemeColorSchemeIndex)
        {
            return _colors[ThemeColorSchemeIndex];
        }
    }
}
