// Stand-in for Office's Microsoft.Office.Core.MsoThemeColorSchemeIndex (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// A color of a theme's color scheme.
    /// </summary>
    public enum MsoThemeColorSchemeIndex
    {
        /// <summary>
        /// Dark 1.
        /// </summary>
        msoThemeDark1 = 1,

        /// <summary>
        /// Light 1.
        /// </summary>
        msoThemeLight1 = 2,

        /// <summary>
        /// Dark 2.
        /// </summary>
        msoThemeDark2 = 3,

        /// <summary>
        /// Light 2.
        /// </summary>
        msoThemeLight2 = 4,

        /// <summary>
        /// Accent 1.
        /// </summary>
        msoThemeAccent1 = 5,

        /// <summary>
        /// Accent 2.
        /// </summary>
        msoThemeAccent2 = 6,

        /// <summary>
        /// Accent 3.
        /// </summary>
        msoThemeAccent3 = 7,

        /// <summary>
        /// Accent 4.
        /// </summary>
        msoThemeAccent4 = 8,

        /// <summary>
        /// Accent 5.
        /// </summary>
        msoThemeAccent5 = 9,

        /// <summary>
        /// Accent 6.
        /// </summary>
        msoThemeAccent6 = 10,

        /// <summary>
        /// Hyperlink.
        /// </summary>
        msoThemeHyperlink = 11,

        /// <summary>
        /// Followed hyperlink.
        /// </summary>
        msoThemeFollowedHyperlink = 12
    }
}
