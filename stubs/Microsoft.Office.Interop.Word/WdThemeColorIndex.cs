// Stand-in for Office's Microsoft.Office.Interop.Word.WdThemeColorIndex (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// A theme colour of a Word document.
    /// </summary>
    public enum WdThemeColorIndex
    {
        /// <summary>wdNotThemeColor.</summary>
        wdNotThemeColor = -1,

        /// <summary>wdThemeColorMainDark1.</summary>
        wdThemeColorMainDark1 = 0,

        /// <summary>wdThemeColorMainLight1.</summary>
        wdThemeColorMainLight1 = 1,

        /// <summary>wdThemeColorMainDark2.</summary>
        wdThemeColorMainDark2 = 2,

        /// <summary>wdThemeColorMainLight2.</summary>
        wdThemeColorMainLight2 = 3,

        /// <summary>wdThemeColorAccent1.</summary>
        wdThemeColorAccent1 = 4,

        /// <summary>wdThemeColorAccent2.</summary>
        wdThemeColorAccent2 = 5,

        /// <summary>wdThemeColorAccent3.</summary>
        wdThemeColorAccent3 = 6,

        /// <summary>wdThemeColorAccent4.</summary>
        wdThemeColorAccent4 = 7,

        /// <summary>wdThemeColorAccent5.</summary>
        wdThemeColorAccent5 = 8,

        /// <summary>wdThemeColorAccent6.</summary>
        wdThemeColorAccent6 = 9,

        /// <summary>wdThemeColorBackground1.</summary>
        wdThemeColorBackground1 = 12,

        /// <summary>wdThemeColorText1.</summary>
        wdThemeColorText1 = 13,

        /// <summary>wdThemeColorBackground2.</summary>
        wdThemeColorBackground2 = 14,

        /// <summary>wdThemeColorText2.</summary>
        wdThemeColorText2 = 15,
    }
}
