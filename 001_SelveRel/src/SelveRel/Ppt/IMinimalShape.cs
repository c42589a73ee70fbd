/*
 * A reduced shape view covering fill visibility, fill color and the text and fill checks. It gives
 * text runs in both the PowerPoint TextRange and the Office Core TextRange2 forms. When omitted,
 * both run indexes default to -1.
 */
namespace SelveRel.Ppt
{
    using Microsoft.Office.Core;
    using Microsoft.Office.Interop.PowerPoint;
    using PuCommon.Model.Coloring;

    public interface IMinimalShape
    {
        MsoTriState FillVisible { get; set; }

        PuColor FillForeColor { get; set; }

        bool HasText();

        bool HasFill();

        bool CanGetFillForeColorRgb();

        TextRange Runs(int startIndex = -1, int endIndex = -1);

        TextRange2 Runs2(int startIndex = -1, int endIndex = -1);
    }
}
