using PelvaVik.Management;
using PelvaVik.Model.Coloring;
using PelvaVik.Model.Scientific.Geometry;
using SelveRel.Office;

namespace SelveRel.Word
{
    public partial class WordChartShape : BaseWordShape, IOfficeShape, IRectangle
    {
        public BraroTor FillGradientStops1Color
        {
            get
            {
                return BraroTor.CreateFromWin32(
                    GetFillFormat().GradientStops[1].Color.RGB,
                    GetFillFormat().GradientStops[1].Color.Brightness,
                    GetFillFormat().GradientStops[1].Color.TintAndShade);
            }
            set
            {
                UndoService.SaveState();
                _colorManager.SetColorWordDynamic(GetFillFormat()!.GradientStops[1]!.Color!, value, ColorBackgroundStyle.Unknown);
            }
        }
    }
}
