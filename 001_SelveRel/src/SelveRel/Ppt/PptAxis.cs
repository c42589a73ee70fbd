/*
 * Wraps a PowerPoint chart axis behind IOfficeAxis. Getters read straight from the interop Axis,
 * and each setter first calls _undoService.SaveState() and then writes to it. Colors are converted
 * to and from PuColor via Win32 RGB values, plus brightness and tint where the interop object has
 * them. The Can* methods report whether a line or text fill is visible and has a readable RGB
 * color.
 */
namespace SelveRel.Ppt
{
    using Microsoft.Office.Core;
    using Microsoft.Office.Interop.PowerPoint;
    using Office;
    using PuCommon.Model.Coloring;
    using Extensions;
    using Office.Extensions;
    using Office.Charts;

    public class PptAxis : IOfficeAxis
    {
        /// <summary>
        /// No values are cached, so every read reflects the chart's current state.
        /// </summary>
        private readonly Axis _axis;
        private readonly IOfficeColorManager _colorManager;
        private readonly IOfficeUndoService _undoService;

        public PptAxis(Axis axis, IOfficeUndoService undoService, IOfficeColorManager colorManager)
        {
            _axis = axis;
            _undoService = undoService;
            _colorManager = colorManager;
        }

        public AxisTitle AxisTitle => _axis.AxisTitle;

        public double MinimumScale
        {
            get => _axis.MinimumScale;
            set
            {
                // SaveState runs before the assignment, so any state it saves is taken before the
                // change.
                _undoService.SaveState();
                _axis.MinimumScale = value;
            }
        }

        public double MaximumScale
        {
            get => _axis.MaximumScale;
            set
            {
                _undoService.SaveState();
                _axis.MaximumScale = value;
            }
        }

        public CategoryType CategoryType
        {
            // The category type is mapped between the PowerPoint enum and the program's own enum
            // in both directions.
            get => _axis.CategoryType.ToPuEnum();
            set
            {
                _undoService.SaveState();
                _axis.CategoryType = value.ToPptEnum();
            }
        }

        public string TickLabelsNumberFormat
        {
            get => _axis.TickLabels.NumberFormat;
            set
            {
                _undoService.SaveState();
                _axis.TickLabels.NumberFormat = value;
            }
        }

        public PuColor TickLabelsFontColor
        {
            // The tick-label font exposes only a numeric color here, so brightness and tint are
            // passed as NaN. The setter writes back only the Win32 value.
            get => PuColor.CreateFromWin32((int)_axis.TickLabels.Font.Color, float.NaN, float.NaN);
            set
            {
                _undoService.SaveState();
                _axis.TickLabels.Font.Color = value.ToWin32Color();
            }
        }

        public bool CanChangeLineForeColor()
        {
            // Returns true only when the line is visible and its fore color yields an RGB value.
            // With a hidden line, && skips CanGetRgb.
            return _axis.Format.Line.Visible.IsTrue() && _axis.Format.Line.ForeColor.CanGetRgb();
        }

        public PuColor LineForeColor
        {
            // Brightness and TintAndShade are read alongside RGB, so the adjustments stay with the
            // color.
            get => PuColor.CreateFromWin32(_axis.Format.Line.ForeColor.RGB, _axis.Format.Line.ForeColor.Brightness, _axis.Format.Line.ForeColor.TintAndShade);
            set
            {
                _undoService.SaveState();
                // Unlike the tick-label setter, this goes through SetColor with the color manager
                // rather than assigning a raw Win32 value.
                _axis.Format.Line.ForeColor.SetColor(value, _colorManager);
            }
        }

        public bool CanChangeAxisTitleLineForeColor()
        {
            return _axis.AxisTitle.Format.Line.Visible.IsTrue() && _axis.AxisTitle.Format.Line.ForeColor.CanGetRgb();
        }

        public PuColor AxisTitleLineForeColor
        {
            get => PuColor.CreateFromWin32(_axis.AxisTitle.Format.Line.ForeColor.RGB, _axis.AxisTitle.Format.Line.ForeColor.Brightness, _axis.AxisTitle.Format.Line.ForeColor.TintAndShade);
            set
            {
                _undoService.SaveState();
                _axis.AxisTitle.Format.Line.ForeColor.SetColor(value, _colorManager);
            }
        }

        /// <summary>
        /// Returns the live text range, so edits made through it do not call SaveState.
        /// </summary>
        public TextRange2 AxisTitleText => _axis.AxisTitle.Format.TextFrame2.TextRange;

        public bool HasTitle => _axis.HasTitle;

        public bool CanChangeAxisTitleFontForeColor()
        {
            // Applies the same visible-and-RGB check to the title text's fill.
            return _axis.AxisTitle.Format.TextFrame2.TextRange.Font.Fill.Visible.IsTrue() && _axis.AxisTitle.Format.TextFrame2.TextRange.Font.Fill.ForeColor.CanGetRgb();
        }

        public PuColor AxisTitleFontForeColor
        {
            get => PuColor.CreateFromWin32(_axis.AxisTitle.Format.TextFrame2.TextRange.Font.Fill.ForeColor.RGB, _axis.AxisTitle.Format.TextFrame2.TextRange.Font.Fill.ForeColor.Brightness, _axis.AxisTitle.Format.TextFrame2.TextRange.Font.Fill.ForeColor.TintAndShade);
            set
            {
                _undoService.SaveState();
                _axis.AxisTitle.Format.TextFrame2.TextRange.Font.Fill.ForeColor.SetColor(value, _colorManager);
            }
        }
    }
}
