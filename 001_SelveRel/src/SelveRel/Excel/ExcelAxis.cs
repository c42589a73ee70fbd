/*
 * Wraps an Excel interop chart axis behind IOfficeAxis, forwarding scale, category type,
 * tick-label format and colors to the live COM object. Nothing is cached, so each get or set reads
 * or writes the wrapped axis at call time. Colors become PuColor on read and go back as a Win32
 * color value on write, and enums pass through the ToPuEnum and ToExcelEnum mappings. The Can...
 * methods report whether the matching line or font fill is visible, which callers can check before
 * changing that color.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using PuCommon.Model.Coloring;
using SelveRel.Excel.Extensions;
using SelveRel.Office;
using SelveRel.Office.Charts;
using SelveRel.Office.Extensions;
using Axis = Microsoft.Office.Interop.Excel.Axis;

namespace SelveRel.Excel;

internal class ExcelAxis : IOfficeAxis
{
    private readonly Axis _axis;

    public ExcelAxis(Axis axis)
    {
        _axis = axis;
    }

    public double MinimumScale
    {
        get => _axis.MinimumScale;
        set => _axis.MinimumScale = value;
    }

    public double MaximumScale
    {
        get => _axis.MaximumScale;
        set => _axis.MaximumScale = value;
    }

    public CategoryType CategoryType
    {
        get => _axis.CategoryType.ToPuEnum();
        set => _axis.CategoryType = value.ToExcelEnum();
    }

    public string TickLabelsNumberFormat
    {
        get => _axis.TickLabels.NumberFormat;
        set => _axis.TickLabels.NumberFormat = value;
    }

    public PuColor TickLabelsFontColor
    {
        // The font Color is cast to int and has no brightness or tint to read, so NaN fills both.
        get => PuColor.CreateFromWin32((int)_axis.TickLabels.Font.Color, float.NaN, float.NaN);
        set => _axis.TickLabels.Font.Color = value.ToWin32Color();
    }

    public bool CanChangeLineForeColor()
    {
        return _axis.Format.Line.Visible.IsTrue();
    }

    public PuColor LineForeColor
    {
        get => PuColor.CreateFromWin32(_axis.Format.Line.ForeColor.RGB,
            _axis.Format.Line.ForeColor.Brightness, _axis.Format.Line.ForeColor.TintAndShade);
        // Only RGB is written here, so the brightness and tint that the getter reports are not set
        // by this setter.
        set => _axis.Format.Line.ForeColor.RGB = value.ToWin32Color();
    }

    public bool CanChangeAxisTitleLineForeColor()
    {
        return _axis.AxisTitle.Format.Line.Visible.IsTrue();
    }

    public PuColor AxisTitleLineForeColor
    {
        get => PuColor.CreateFromWin32(_axis.AxisTitle.Format.Line.ForeColor.RGB, 
            _axis.AxisTitle.Format.Line.ForeColor.Brightness, _axis.AxisTitle.Format.Line.ForeColor.TintAndShade);
        set => _axis.AxisTitle.Format.Line.ForeColor.RGB = value.ToWin32Color();
    }

    public TextRange2 AxisTitleText => _axis.AxisTitle.Format.TextFrame2.TextRange;

    /// <summary>
    /// Callers can test this before using the AxisTitle members around it, since each of them goes
    /// through _axis.AxisTitle.
    /// </summary>
    public bool HasTitle => _axis.HasTitle;

    public bool CanChangeAxisTitleFontForeColor()
    {
        return _axis.AxisTitle.Format.TextFrame2.TextRange.Font.Fill.Visible.IsTrue();
    }

    public PuColor AxisTitleFontForeColor
    {
        get => PuColor.CreateFromWin32(_axis.AxisTitle.Format.TextFrame2.TextRange.Font.Fill.ForeColor.RGB,
            _axis.AxisTitle.Format.TextFrame2.TextRange.Font.Fill.ForeColor.Brightness,
                _axis.AxisTitle.Format.TextFrame2.TextRange.Font.Fill.ForeColor.TintAndShade);
        set => _axis.AxisTitle.Format.TextFrame2.TextRange.Font.Fill.ForeColor.RGB = value.ToWin32Color();
    }
}
