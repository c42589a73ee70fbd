/*
 * Maps the library's PuColor values onto Office color formats and themes. It holds a CurrentColor
 * and exposes ten theme colors: Light1, Dark1, Light2, Dark2 and Accent1 to Accent6. It has one
 * color setter each for an Office Core ColorFormat and for PowerPoint, Excel and Word color
 * formats, plus an untyped Word variant. Each setter takes a ColorBackgroundStyle. Theme queries
 * turn a PuColor into a ThemeColorType, a name or an MsoThemeColorIndex.
 */
namespace SelveRel.Office
{
    using Word = Microsoft.Office.Interop.Word;
    using PowerPoint = Microsoft.Office.Interop.PowerPoint;
    using Excel = Microsoft.Office.Interop.Excel;
    using PuCommon.Model.Coloring;
    using Microsoft.Office.Core;

    public interface IOfficeColorManager
    {
        PuColor CurrentColor { get; set; }

        PuColor ThemeColorLight1 { get; }

        PuColor ThemeColorDark1 { get; }

        PuColor ThemeColorLight2 { get; }

        PuColor ThemeColorDark2 { get; }

        PuColor ThemeColorAccent1 { get; }

        PuColor ThemeColorAccent2 { get; }

        PuColor ThemeColorAccent3 { get; }

        PuColor ThemeColorAccent4 { get; }

        PuColor ThemeColorAccent5 { get; }

        PuColor ThemeColorAccent6 { get; }

        void SetColor(ColorFormat colorFormat, PuColor puColor, ColorBackgroundStyle backgroundStyle);

        void SetColorPpt(PowerPoint.ColorFormat colorFormat, PuColor puColor, ColorBackgroundStyle backgroundStyle);

        void SetColorExcel(Excel.ColorFormat colorFormat, PuColor puColor, ColorBackgroundStyle backgroundStyle);

        void SetColorWord(Word.ColorFormat colorFormat, PuColor puColor, ColorBackgroundStyle backgroundStyle);

        /// <summary>
        /// Takes the Word color format as object instead of Word.ColorFormat, so a caller holding
        /// it only untyped can still pass it.
        /// </summary>
        void SetColorWordDynamic(object colorFormat, PuColor puColor, ColorBackgroundStyle backgroundStyle);

        ThemeColorType GetThemeColorType(PuColor puColor);

        string GetThemeColorName(PuColor puColor);

        bool IsThemeColor(PuColor puColor);

        PuThemePalette GetThemePalette(ColorBackgroundStyle backgroundStyle);

        MsoThemeColorIndex GetThemeColor(PuColor puColor);

        /// <summary>
        /// Takes the theme index as a plain int, not MsoThemeColorIndex, and returns the color as a
        /// string.
        /// </summary>
        string GetColorFromTheme(int msoThemeColorIndex);

        /// <summary>
        /// parent is untyped, so any host object can be passed in to ask for its background style.
        /// </summary>
        ColorBackgroundStyle GetBackgroundStyle(object parent);

        void LockTheme(ColorBackgroundStyle backgroundStyle);

        void UnLockTheme();
    }
}
