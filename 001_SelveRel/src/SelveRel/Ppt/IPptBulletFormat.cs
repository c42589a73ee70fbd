/*
 * Paragraph bullet settings: PowerPoint bullet type, character code, font name, size, relative
 * size and PuColor font color. UseTextColor is read-only, and CanGetFontColorRgb sits beside the
 * color as a separate check.
 */
namespace SelveRel.Ppt
{
    using Microsoft.Office.Core;
    using Microsoft.Office.Interop.PowerPoint;
    using PuCommon.Model.Coloring;

    public interface IPptBulletFormat
    {
        PpBulletType Type { get; set; }

        int Character { get; set; }

        string FontName { get; set; }

        float FontSize { get; set; }

        PuColor FontColor { get; set; }

        float RelativeSize { get; set; }

        MsoTriState UseTextColor { get; }

        bool CanGetFontColorRgb();
    }
}
