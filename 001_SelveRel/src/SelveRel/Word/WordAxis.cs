/*
 * Wraps a Word chart axis so callers can read and change its scale, category type, tick labels,
 * line and title colors through IOfficeAxis. Each setter calls _undoService.SaveState() before it
 * writes to the axis, so the prior state is recorded first. Getters turn Word's Win32 color values
 * into PuColor, and the CanChange methods test line or fill visibility and RGB readability for
 * each colored part.
 */
using Microsoft.Office.Interop.Word;
using PuCommon.Model.Coloring;
using SelveRel.Office;
using SelveRel.Office.Extensions;
using SelveRel.Word.Extensions;
using MsoTri = Microsoft.Office.Core.MsoTriState;

namespace SelveRel.Word
{
    public class WordAxis : IOfficeAxis
    {
        private readonly Axis _axis;
        private readonly IOfficeColorManager _colorManager;
        private readonly IOfficeUndoService _undoService;

        public WordAxis(Axis axis, IOfficeUndoService undoService, IOfficeColorManager colorManager)
        {
            _axis = axis;
            _undoService = undoService;
            _colorManager = colorManager;
        }

        /// <summary>
        /// SaveState runs before the assignment, so a write that throws still leaves a saved state
        /// behind.
        /// </summary>
        public double MinimumScale { get { return _axis.MinimumScale; } set { _undoService.SaveState(); _axis.MinimumScale = value; } }
        public double MaximumScale { get { return _axis.MaximumScale; } set { _undoService.SaveState(); _axis.MaximumScale = value; } }
        
        /// <summary>
        /// The Word and SelveRel category enums differ, so ToPuEnum and ToWordEnum map values in
        /// each direction.
        /// </summary>
        public SelveRel.Office.Charts.CategoryType CategoryType { get { return _axis.CategoryType.ToPuEnum(); } set { _undoService.SaveState(); _axis.CategoryType = value.ToWordEnum(); } }

        public string TickLabelsNumberFormat { get { return _axis.TickLabels.NumberFormat; } set { _undoService.SaveState(); _axis.TickLabels.NumberFormat = value; } }
        
        public PuColor TickLabelsFontColor
        {
            // Font.Color is cast to int, and NaN is passed for brightness and tint because neither
            // is read for tick labels.
            get { return PuColor.CreateFromWin32((int)_axis.TickLabels.Font.Color, float.NaN, float.NaN); }
            set { _undoService.SaveState(); _axis.TickLabels.Font.Color = value.ToWin32Color();}
        }

        public bool CanChangeLineForeColor()
        {
            // Both tests must pass: a hidden line, or a fore color that CanGetRgb rejects, gives
            // false.
            return _axis.Format.Line.Visible.IsTrue() && _axis.Format.Line.ForeColor.CanGetRgb();
        }

        public PuColor LineForeColor
        {
            // Brightness and TintAndShade are read alongside RGB, but the setter below writes only
            // RGB.
            get { return PuColor.CreateFromWin32(_axis.Format.Line.ForeColor.RGB, _axis.Format.Line.ForeColor.Brightness, _axis.Format.Line.ForeColor.TintAndShade); }
            set 
            {
                _undoService.SaveState();
                _axis.Format.Line.ForeColor.RGB = value.ToWin32Color();
            }
        }

        public bool CanChangeAxisTitleLineForeColor()
        {
            return _axis.AxisTitle.Format.Line.Visible.IsTrue() &&_axis.AxisTitle.Format.Line.ForeColor.CanGetRgb();
        }

        public PuColor AxisTitleLineForeColor
        {
            get { return PuColor.CreateFromWin32(_axis.AxisTitle.Format.Line.ForeColor.RGB, _axis.AxisTitle.Format.Line.ForeColor.Brightness, _axis.AxisTitle.Format.Line.ForeColor.TintAndShade); }
            set
            {
                _undoService.SaveState();
                _axis.AxisTitle.Format.Line.ForeColor.RGB = value.ToWin32Color();
            }
        }

        /// <summary>
        /// Returns Word's own text range for the title rather than a copy of its text.
        /// </summary>
        public Microsoft.Office.Core.TextRange2 AxisTitleText { get { return _axis.AxisTitle.Format.TextFrame2.TextRange; } }
        public bool HasTitle { get { return _axis.HasTitle; } }

        public bool CanChangeAxisTitleFontForeColor()
        {
            return _axis.AxisTitle.Format.TextFrame2.TextRange.Font.Fill.Visible.IsTrue() && _axis.AxisTitle.Format.TextFrame2.TextRange.Font.Fill.ForeColor.CanGetRgb();
        }

        public PuColor AxisTitleFontForeColor
        {
            get 
            {
                return PuColor.CreateFromWin32(_axis.AxisTitle.Format.TextFrame2.TextRange.Font.Fill.ForeColor.RGB, _axis.AxisTitle.Format.TextFrame2.TextRange.Font.Fill.ForeColor.Brightness, _axis.AxisTitle.Format.TextFrame2.TextRange.Font.Fill.ForeColor.TintAndShade);
            }
            set
            {
                _undoService.SaveState();
                // Unlike the line colors, the font fill goes through SetColor with the color
                // manager, not a raw RGB write.
                _axis.AxisTitle.Format.TextFrame2.TextRange.Font.Fill.ForeColor.SetColor(value, _colorManager);
            }
        }
    }
}
