/*
 * Wraps a PowerPoint interop chart Series behind IOfficeSeries. It converts error-bar styles and
 * colors between interop values and the program's own enums and PuColor. Most setters and mutating
 * methods call the undo service's SaveState before writing to the series, while getters read
 * straight through. Data labels and points are returned as PptDataLabel and PptPoint wrappers that
 * share this instance's undo service.
 */
using System;
using System.Collections.Generic;
using Microsoft.CSharp;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Core;
using SelveRel.Office;
using SelveRel.Ppt.Extensions;
using PuCommon.Model.Coloring;
using SelveRel.Office.Charts;

namespace SelveRel.Ppt;

public class PptSeries : IOfficeSeries
{
    /// <summary>
    /// Used only when looking up the chart that owns this series, where it is passed on to
    /// PptChartHelper.
    /// </summary>
    private readonly IOfficeColorManager _colorManager;

    private readonly Series _series;

    private readonly IOfficeUndoService _undoService;

    public PptSeries(Series series, IOfficeUndoService undoService, IOfficeColorManager colorManager)
    {
        _series = series;
        _undoService = undoService;
        _colorManager = colorManager;
    }

    public string Name => _series.Name;
    public object Parent => _series.Parent;

    public EndStyleCap ErrorBarsEndStyle
    {
        get => _series.ErrorBars.EndStyle.ToPuEnum();
        set
        {
            // Saving state before the assignment lets the snapshot capture the old end style, so
            // an undo restores it.
            _undoService.SaveState();

            _series.ErrorBars.EndStyle = value.ToPptEnum();
        }
    }

    public PuColor ErrorBarsLineForeColor
    {
        get
        {
            // The getter builds the color from RGB, Brightness and TintAndShade together. The
            // setter writes only RGB, so any existing brightness or tint on the line stays as it
            // was.
            return PuColor.CreateFromWin32(
                _series.ErrorBars.Format.Line.ForeColor.RGB,
                _series.ErrorBars.Format.Line.ForeColor.Brightness,
                _series.ErrorBars.Format.Line.ForeColor.TintAndShade);
        }
        set
        {
            _undoService.SaveState();

            _series.ErrorBars.Format.Line.ForeColor.RGB = value.ToWin32Color();
        }
    }

    public float ErrorBarsLineWeight
    {
        get => _series.ErrorBars.Format.Line.Weight;
        set => _series.ErrorBars.Format.Line.Weight = value;
    }

    public MsoTriState LineVisible
    {
        get => _series.Format.Line.Visible;
        set
        {
            _undoService.SaveState();

            _series.Format.Line.Visible = value;
        }
    }

    public Array Values
    {
        get => (Array)_series.Values;
        set
        {
            _undoService.SaveState();

            _series.Values = value;
        }
    }

    public Array XValues
    {
        get => (Array)_series.XValues;
        set
        {
            _undoService.SaveState();

            _series.XValues = value;
        }
    }

    public int FillForeColorRgb => _series.Fill.ForeColor.RGB;

    /// <summary>
    /// Without data labels this returns 0 and never calls DataLabels(). Otherwise the interop font
    /// size is converted to float.
    /// </summary>
    public float DataLabelsFontSize => _series.HasDataLabels ? Convert.ToSingle(((DataLabels)_series.DataLabels()).Font.Size) : 0;

    public string NumberFormat => _series.HasDataLabels ? ((DataLabels)_series.DataLabels()).NumberFormat : String.Empty;

    IEnumerable<IOfficeDataLabel> IOfficeSeries.DataLabels
    {
        get
        {
            // A series without labels yields an empty sequence instead of calling DataLabels().
            if (!_series.HasDataLabels) return Array.Empty<IOfficeDataLabel>();

            var dataLabels = new List<IOfficeDataLabel>();

            // The list is built eagerly, so callers get a snapshot of the labels as they are now.
            // Each wrapper gets the same undo service.
            foreach (DataLabel dataLabel in _series.DataLabels())
            {
                dataLabels.Add(new PptDataLabel(dataLabel, _undoService));
            }

            return dataLabels;
        }
    }

    public XlChartType ChartType
    {
        get => _series.ChartType;
        set
        {
            _undoService.SaveState();

            _series.ChartType = value;
        }
    }

    public string Formula
    {
        get => _series.Formula;
        set
        {
            _undoService.SaveState();

            _series.Formula = value;
        }
    }

    public int PointsCount => _series.Points().Count;

    public IOfficePoint GetPoint(int index)
    {
        // The index is passed to Points unchanged, so it follows the interop collection's
        // numbering, which is 1-based in Office.
        Point point = _series.Points(index);

        return new PptPoint(point, _undoService);
    }

    public bool TryGetChartAncestor(out IOfficeChart chart)
    {
        return PptChartHelper.TryGetChartAncestor(this, _undoService, _colorManager, out chart);
    }

    public void ApplyErrorBar(
        ErrorBarDirection direction,
        ErrorBarInclude include,
        ErrorBarType type,
        double? amount = null,
        double? minusValues = null)
    {
        _undoService.SaveState();

        // Each combination of supplied optionals picks a call shape. For example, amount 5 with
        // minusValues null takes the four-argument call. The named MinusValues argument lets a
        // minus value be given without an Amount.
        if (amount.HasValue && minusValues.HasValue)
            _series.ErrorBar(
                direction.ToPptEnum(),
                include.ToPptEnum(),
                type.ToPptEnum(),
                amount.Value,
                minusValues.Value);
        else if (amount.HasValue)
            _series.ErrorBar(direction.ToPptEnum(), include.ToPptEnum(), type.ToPptEnum(), amount.Value);
        else if (minusValues.HasValue)
            _series.ErrorBar(direction.ToPptEnum(), include.ToPptEnum(), type.ToPptEnum(), MinusValues: minusValues.Value);
        else
            _series.ErrorBar(direction.ToPptEnum(), include.ToPptEnum(), type.ToPptEnum());
    }

    public void SetXValuesFormula(string formula)
    {
        // A formula string is assigned to the same XValues property that the Array setter uses.
        _series.XValues = formula;
    }
    
    public void Delete()
    {
        _undoService.SaveState();

        _series.Delete();
    }
}
