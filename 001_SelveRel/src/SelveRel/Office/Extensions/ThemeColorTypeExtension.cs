/*
 * Turns a ThemeColorType into either a localized display name or the matching Office theme color
 * scheme index. Both switches cover the same twelve scheme colors: two light, two dark, six
 * accents and the two hyperlink colors. They differ on None, which GetName maps to an empty string
 * but ToOfficeColorSchemeIndex rejects. In both methods, any value outside the listed cases throws
 * ArgumentOutOfRangeException.
 */
using System;
using ElroFen.Properties;
using static Microsoft.Office.Core.MsoThemeColorSchemeIndex;

namespace SelveRel.Office.Extensions
{
    public static class ThemeColorTypeExtension
    {
        /// <summary>
        /// Names are read from the Translations properties, not from the enum member names, so
        /// renaming an enum member does not change the text returned.
        /// </summary>
        public static string GetName(this ThemeColorType themeColorType)
        {
            switch (themeColorType)
            {
                case ThemeColorType.Light1:
                    return Translations.LIGHT_1;
                case ThemeColorType.Dark1:
                    return Translations.DARK_1;
                case ThemeColorType.Light2:
                    return Translations.LIGHT_2;
                case ThemeColorType.Dark2:
                    return Translations.DARK_2;
                case ThemeColorType.Accent1:
                    return Translations.ACCENT_1;
                case ThemeColorType.Accent2:
                    return Translations.ACCENT_2;
                case ThemeColorType.Accent3:
                    return Translations.ACCENT_3;
                case ThemeColorType.Accent4:
                    return Translations.ACCENT_4;
                case ThemeColorType.Accent5:
                    return Translations.ACCENT_5;
                case ThemeColorType.Accent6:
                    return Translations.ACCENT_6;
                case ThemeColorType.Hyperlink:
                    return Translations.HYPERLINK;
                case ThemeColorType.FollowedHyperlink:
                    return Translations.FOLLOWED_HYPERLINK;
                // None yields an empty string rather than an exception, so a caller can show it as
                // a blank entry.
                case ThemeColorType.None:
                    return string.Empty;
                default:
                    // Reached only by a value that is not listed above, such as an integer cast
                    // into the enum. The exception carries the parameter name and the value.
                    throw new ArgumentOutOfRangeException("themeColorType", themeColorType, null);
            }
        }

        /// <summary>
        /// Each scheme color is matched by name to an msoTheme constant imported through the using
        /// static directive. Nothing is cast, so the two enums do not need to share numeric values.
        /// </summary>
        public static Microsoft.Office.Core.MsoThemeColorSchemeIndex ToOfficeColorSchemeIndex(this ThemeColorType themeColorType)
        {
            switch (themeColorType)
            {
                case ThemeColorType.Light1:
                    return msoThemeLight1;
                case ThemeColorType.Dark1:
                    return msoThemeDark1;
                case ThemeColorType.Light2:
                    return msoThemeLight2;
                case ThemeColorType.Dark2:
                    return msoThemeDark2;
                case ThemeColorType.Accent1:
                    return msoThemeAccent1;
                case ThemeColorType.Accent2:
                    return msoThemeAccent2;
                case ThemeColorType.Accent3:
                    return msoThemeAccent3;
                case ThemeColorType.Accent4:
                    return msoThemeAccent4;
                case ThemeColorType.Accent5:
                    return msoThemeAccent5;
                case ThemeColorType.Accent6:
                    return msoThemeAccent6;
                case ThemeColorType.Hyperlink:
                    return msoThemeHyperlink;
                case ThemeColorType.FollowedHyperlink:
                    return msoThemeFollowedHyperlink;
                // None falls through to default because it has no Office scheme index. Callers
                // must handle None before converting here, unlike with GetName.
                case ThemeColorType.None:
                default:
                    throw new ArgumentOutOfRangeException("themeColorType", themeColorType, null);
            }
        }
    }
}
