// Stand-in for Office's Microsoft.Office.Core.MsoThemeColorIndex (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// A theme color of an object.
    /// </summary>
    public enum MsoThemeColorIndex
    {
        /// <summary>
        /// Not a theme color.
        /// </summary>
        msoNotThemeColor = 0,

        /// <summary>
        /// Dark 1.
        /// </summary>
        msoThemeColorDark1 = 1,

        /// <summary>
        /// Light 1.
        /// </summary>
        msoThemeColorLight1 = 2,

        /// <summary>
        /// Dark 2.
        /// </summary>
        msoThemeColorDark2 = 3,

        /// <summary>
        /// Light 2.
        /// </summary>
        msoThemeColorLight2 = 4,

        /// <summary>
        /// Accent 1.
        /// </summary>
        msoThemeColorAccent1 = 5,

        /// <summary>
        /// Accent 2.
        /// </summary>
        msoThemeColorAccent2 = 6,

        /// <summary>
        /// Accent 3.
        /// </summary>
        msoThemeColorAccent3 = 7,

        /// <summary>
        /// Accent 4.
        /// </summary>
        msoThemeColorAccent4 = 8,

        /// <summary>
        /// Accent 5.
        /// </summary>
        msoThemeColorAccent5 = 9,

        /// <summary>
        /// Accent 6.
        /// </summary>
        msoThemeColorAccent6 = 10,

        /// <summary>
        /// Text 1.
        /// </summary>
        msoThemeColorText1 = 13,

        /// <summary>
        /// Background 1.
        /// </summary>
        msoThemeColorBackground1 = 14,

        /// <summary>
        /// Text 2.
        /// </summary>
        msoThemeColorText2 = 15,

        /// <summary>
        /// Background 2.
        /// </summary>
        msoThemeColorBackground2 = 16
    }
}
