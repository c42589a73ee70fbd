/*
 * Exposes the chart shape's fill transparency and its line and fill foreground colors, reading
 * from the formats GetFillFormat and GetLineFormat return and calling UndoService.SaveState before
 * each write.
 */
using Microsoft.Office.Core;
using PuCommon.Model.Coloring;
using PuCommon.Model.Scientific.Geometry;
using SelveRel.Office;

namespace SelveRel.Word
{
    public partial class WordChartShape : BaseWordShape, IOfficeShape, IRectangle
    {
        #region Properties

        public float FillTransparency
        {
            get => GetFillFormat().Transparency;
            set
            {
                UndoService.SaveState();
                GetFillFormat().Transparency = value;
            }
        }

        public PuColor LineForeColor
        {
            // Combines the line ForeColor's Win32 RGB value with its brightness and tint/shade
            // into one PuColor, fetching the line format three times.
            get => PuColor.CreateFromWin32(GetLineFormat().ForeColor.RGB, GetLineFormat().ForeColor.Brightness, GetLineFormat().ForeColor.TintAndShade);
            set
            {
                UndoService.SaveState();
                // Passes ColorBackgroundStyle.Unknown, so the color manager gets no background
                // style.
                _colorManager.SetColorWordDynamic(GetLineFormat().ForeColor, value, ColorBackgroundStyle.Unknown);
            }
        }

        public PuColor FillForeColor
        {
            get => PuColor.CreateFromWin32(GetFillFormat().ForeColor.RGB, GetFillFormat().ForeColor.Brightness, GetFillFormat().ForeColor.TintAndShade);
            set
            {
                UndoService.SaveState();
                _colorManager.SetColorWordDynamic(GetFillFormat().ForeColor, value, ColorBackgroundStyle.Unknown);
            }
        }
        #endregion
    }
}
