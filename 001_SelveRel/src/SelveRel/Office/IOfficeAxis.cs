/*
 * Describes one chart axis: its minimum and maximum scale, category scale kind, tick label number
 * format and font color, line color, and title line color, font color and text. The three
 * CanChange checks pair with the three settable colors LineForeColor, AxisTitleLineForeColor and
 * AxisTitleFontForeColor.
 */
namespace SelveRel.Office
{
    using Charts;
    using Microsoft.Office.Core;
    using PuCommon.Model.Coloring;

    public interface IOfficeAxis
    {
        double MinimumScale { get; set; }

        double MaximumScale { get; set; }

        CategoryType CategoryType { get; set; }

        string TickLabelsNumberFormat { get; set; }

        PuColor TickLabelsFontColor { get; set; }

        PuColor LineForeColor { get; set; }

        PuColor AxisTitleLineForeColor { get; set; }

        PuColor AxisTitleFontForeColor { get; set; }

        TextRange2 AxisTitleText { get; }

        bool HasTitle { get; }

        bool CanChangeLineForeColor();

        bool CanChangeAxisTitleLineForeColor();

        bool CanChangeAxisTitleFontForeColor();
    }
}
