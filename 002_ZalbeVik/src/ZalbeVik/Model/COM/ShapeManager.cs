/*
 * Gives an Office shape one fixed baseline look, writing each property straight onto the passed
 * shape. The text is unwrapped, plain, black and centred both ways, and the outline is solid and
 * black. FillSolid and RemoveShapeEffects are then called on it.
 */
using PuCommon.Model.Coloring;
using SelveRel.Office;
using Microsoft.Office.Core;


namespace ZalbeVik.Model.COM
{
    internal static class ShapeManager
    {
        internal static void SetDefaultValues(IOfficeShape shape)
        {
            shape.WordWrap = Microsoft.Office.Core.MsoTriState.msoFalse;
            shape.FontBold = Microsoft.Office.Core.MsoTriState.msoFalse;
            shape.FontItalic = Microsoft.Office.Core.MsoTriState.msoFalse;
            shape.FontUnderlineStyle =
                Microsoft.Office.Core.MsoTextUnderlineType.msoNoUnderline;

            shape.FontFillForeColor = ColorHelper.BlackColor;
            shape.ParagraphFormatAlignment2 = Microsoft.Office.Core.MsoParagraphAlignment.msoAlignCenter;
            // Auto-size is turned off, so the shape keeps its own size rather than resizing to fit
            // the text.
            shape.AutoSize =
                Microsoft.Office.Core.MsoAutoSize.msoAutoSizeNone;
            shape.HorizontalAnchor2 = Microsoft.Office.Core.MsoHorizontalAnchor.msoAnchorCenter;
            shape.VerticalAnchor2 = Microsoft.Office.Core.MsoVerticalAnchor.msoAnchorMiddle;
            shape.LineDashStyle = MsoLineDashStyle.msoLineSolid;
            shape.LineForeColor = ColorHelper.BlackColor;
            // Line weight is measured in points, so 0.25 gives a hairline outline.
            shape.LineWeight = 0.25f;
            shape.FillSolid();
            shape.RemoveShapeEffects();
        }
    }
}
