/*
 * Exposes the chart text's font fill color and bold state as read/write properties. Getters read
 * the current text range, and setters save undo state before writing the new value.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using SelveRel.Office;
using PuCommon.Model.Coloring;
using PuCommon.Model.Scientific.Geometry;
using Microsoft.CSharp.RuntimeBinder;

namespace SelveRel.Word
{
    public partial class WordChartShape : BaseWordShape, IOfficeShape, IRectangle
    {
        public PuColor FontFillForeColor
        {
            // Gets the character range three times, once each for the RGB, brightness and tint
            // values, which are then combined into one color.
            get => PuColor.CreateFromWin32(GetTextRange2Characters().Font.Fill.ForeColor.RGB, 
                GetTextRange2Characters().Font.Fill.ForeColor.Brightness, 
                GetTextRange2Characters().Font.Fill.ForeColor.TintAndShade);
            set
            {
                UndoService.SaveState();
                _colorManager.SetColorWordDynamic(GetTextRange2Characters().Font.Fill.ForeColor, value, ColorBackgroundStyle.Unknown);
            }
        }

        public MsoTriState FontBold
        {
            get => WordMsoTriStateHelper.IntToMsoTriState(GetTextRange().Font.Bold);
            set
            {
                UndoService.SaveState();
                // Word stores bold as an int, so the helper converts the tri-state value before it
                // is written.
                GetTextRange().Font.Bold = WordMsoTriStateHelper.MsoTriStateToInt(value);
            }
        }
    }
}
