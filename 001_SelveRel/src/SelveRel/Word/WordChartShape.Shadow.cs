/*
 * Exposes the shadow and auto-shape settings of a Word chart shape as typed properties. Each
 * getter reads the late-bound shadow format from GetShadowFormat and casts the dynamic COM value.
 * Each setter calls UndoService.SaveState before writing, so the change can be undone. Colors go
 * through PuColor and _colorManager rather than raw RGB.
 */
namespace SelveRel.Word
{
    using Microsoft.CSharp.RuntimeBinder;
    using Microsoft.Office.Core;
    using PuCommon.Model.Coloring;
    using PuCommon.Model.Scientific.Geometry;
    using SelveRel.Office;

    public partial class WordChartShape : BaseWordShape, IOfficeShape, IRectangle
    {
        public PuColor ShadowForeColorRgb
        {
            get
            {
                dynamic shadowFormat = GetShadowFormat();
                // RGB is passed together with Brightness and TintAndShade, so the color keeps
                // those adjustments as well as the base value.
                return PuColor.CreateFromWin32(shadowFormat.ForeColor.RGB, shadowFormat.ForeColor.Brightness, shadowFormat.ForeColor.TintAndShade);
            }
            set
            {
                // State is saved before the color manager writes, the same order every setter here
                // keeps.
                UndoService.SaveState();
                _colorManager.SetColorWordDynamic(GetShadowFormat().ForeColor, value, ColorBackgroundStyle.Unknown);
            }
        }

        public float ShadowTransparency
        {
            // Transparency comes back as dynamic, so the explicit cast gives the property its
            // float type.
            get => (float) GetShadowFormat().Transparency;
            set
            {
                UndoService.SaveState();
                GetShadowFormat().Transparency = value;
            }
        }

        public float ShadowSize
        {
            get => (float) GetShadowFormat().Size;
            set
            {
                UndoService.SaveState();
                GetShadowFormat().Size = value;
            }
        }

        public float ShadowBlur
        {
            get => (float) GetShadowFormat().Blur;
            set
            {
                UndoService.SaveState();
                GetShadowFormat().Blur = value;
            }
        }

        public float ShadowOffsetX
        {
            get => (float) GetShadowFormat().OffsetX;
            set
            {
                UndoService.SaveState();
                GetShadowFormat().OffsetX = value;
            }
        }

        public float ShadowOffsetY
        {
            get => (float) GetShadowFormat().OffsetY;
            set
            {
                UndoService.SaveState();
                GetShadowFormat().OffsetY = value;
            }
        }

        public MsoAutoShapeType AutoShapeType
        {
            // The shape's dynamic value is cast to the Office enum.
            get => (MsoAutoShapeType) _shape.AutoShapeType;
            set
            {
                UndoService.SaveState();
                _shape.AutoShapeType = value;
            }
        }
    }
}
