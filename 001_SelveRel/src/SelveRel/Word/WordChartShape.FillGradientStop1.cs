/*
 * Exposes the color of gradient stop 1 in the chart shape's fill as a PuColor, built from its RGB,
 * brightness and tint-and-shade values and written back through the color manager.
 */
using PuCommon.Model.Coloring;
using PuCommon.Model.Scientific.Geometry;
using SelveRel.Office;

namespace SelveRel.Word
{
    public partial class WordChartShape : BaseWordShape, IOfficeShape, IRectangle
    {
        public PuColor FillGradientStops1Color
        {
            get
            {
                return PuColor.CreateFromWin32(
                    GetFillFormat().GradientStops[1].Color.RGB,
                    GetFillFormat().GradientStops[1].Color.Brightness,
                    GetFillFormat().GradientStops[1].Color.TintAndShade);
            }
            set
            {
                // The undo state is saved before the color is changed, so the earlier color is
                // what gets captured.
                UndoService.SaveState();
                _colorManager.SetColorWordDynamic(GetFillFormat()!.GradientStops[1]!.Color!, value, ColorBackgroundStyle.Unknown);
            }
        }
    }
}
