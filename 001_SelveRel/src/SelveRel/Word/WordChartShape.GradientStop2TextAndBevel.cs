/*
 * Exposes the chart shape's gradient stop at index 2, its text and its top bevel type as
 * properties whose getters read Word interop formats and whose setters call UndoService.SaveState
 * before writing.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using PuCommon.Model.Coloring;
using PuCommon.Model.Scientific.Geometry;
using SelveRel.Office;
using Window = Microsoft.Office.Interop.Word.Window;

namespace SelveRel.Word
{
    public partial class WordChartShape : BaseWordShape, IOfficeShape, IRectangle
    {
        #region Properties

        #region FillGradientStops2Color
        public PuColor FillGradientStops2Color
        {
            // The color is rebuilt from three reads of the same stop (its Win32 RGB value,
            // brightness and tint/shade), each through a separate GetFillFormat call.
            get { return PuColor.CreateFromWin32(GetFillFormat().GradientStops[2].Color.RGB, GetFillFormat().GradientStops[2].Color.Brightness, GetFillFormat().GradientStops[2].Color.TintAndShade); }

            set
            {
                UndoService.SaveState();
                _colorManager.SetColorWordDynamic(GetFillFormat().GradientStops[2].Color, value, ColorBackgroundStyle.Unknown);
            }
        }
        #endregion

        public string Text
        {
            get { return GetTextRange2Characters().Text; }

            set
            {
                UndoService.SaveState();
                GetTextRange2Characters().Text = value;
            }
        }

        public override MsoBevelType ThreeDBevelTopType
        {
            get { return (MsoBevelType)GetThreeDFormat().BevelTopType; }

            set
            {
                UndoService.SaveState();
                // The interop property holds an int, so the enum is cast on write and cast back on
                // read.
                GetThreeDFormat().BevelTopType = (int)value;
            }
        }

        #endregion
    }
}
