/*
 * Wraps a Word chart series behind IOfficeSeries, exposing error bars, line and fill colours,
 * values, data labels, chart type and formula. Every setter and mutating method calls the undo
 * service's SaveState before changing the series, so edits made inside an armed undo transaction
 * fall into one custom undo record. Points and data labels are wrapped on demand in WordPoint and
 * WordDataLabel objects that share the same undo service. The colour manager is used only to hand
 * on to the chart ancestor lookup.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using PuCommon.Model.Coloring;
using SelveRel.Office;
using SelveRel.Office.Charts;
using SelveRel.Word.Extensions;
using Point = Microsoft.Office.Interop.Word.Point;

namespace SelveRel.Word
{
    public class WordSeries : IOfficeSeries
    {
        private readonly IOfficeColorManager _colorManager;

        private readonly Series _series;

        private readonly IOfficeUndoService _undoService;

        public WordSeries(Series series, IOfficeUndoService undoService, IOfficeColorManager colorManager)
        {
            _series = series;
            _undoService = undoService;
            _colorManager = colorManager;
        }

        public string Name => _series.Name;

        public object Parent => _series.Parent;

        public EndStyleCap ErrorBarsEndStyle
        {
            get
            {
                return _series.ErrorBars.EndStyle.ToPuEnum();
            }
            set
            {
                _undoService.SaveState();
                _series.ErrorBars.EndStyle = value.ToWordEnum();
            }
        }

        public PuColor ErrorBarsLineForeColor
        {
            get
            {
                // The colour is rebuilt from the RGB, brightness and tint-and-shade of the error
                // bar line's fore colour. The setter writes back only the RGB, so brightness and
                // tint do not round-trip.
                return PuColor.CreateFromWin32(_series.ErrorBars.Format.Line.ForeColor.RGB,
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
            set
            {
                _undoService.SaveState();
                _series.ErrorBars.Format.Line.Weight = value;
            }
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
            // The COM value comes back as object and is cast to Array. If Word returns something
            // that is not an array, the cast throws InvalidCastException.
            get => (Array) _series.Values;
            set
            {
                _undoService.SaveState();
                _series.Values = value;
            }
        }

        public Array XValues
        {
            get => (Array) _series.XValues;
            set
            {
                _undoService.SaveState();
                _series.XValues = value;
            }
        }

        /// <summary>
        /// Raw Win32 RGB of the fill fore colour, without the brightness and tint that the error
        /// bar colour includes.
        /// </summary>
        public int FillForeColorRgb => _series.Fill.ForeColor.RGB;

        public float DataLabelsFontSize
        {
            get
            {
                // With no data labels the size reads as 0, so callers cannot tell "no labels"
                // apart from a genuine zero.
                if (_series.HasDataLabels)
                {
                    return Convert.ToSingle(((DataLabels) _series.DataLabels()).Font.Size);
                }
                return 0;
            }
        }

        public string NumberFormat
        {
            get
            {
                // No data labels yields an empty string rather than a format.
                if (!_series.HasDataLabels)
                {
                    return string.Empty;
                }
                return ((DataLabels) _series.DataLabels()).NumberFormat;
            }
        }

        /// <summary>
        /// Word chart collections are indexed from 1, so valid indices for GetPoint run from 1 to
        /// PointsCount.
        /// </summary>
        public int PointsCount => _series.Points().Count;

        public IOfficePoint GetPoint(int index)
        {
            // A new WordPoint is created on each call and nothing is cached, so its label wrapper
            // reflects the point at the time of the call.
            Point point = _series.Points(index);
            return new WordPoint(point, _undoService);
        }

        public IEnumerable<IOfficeDataLabel> DataLabels
        {
            get
            {
                if (!_series.HasDataLabels)
                {
                    // No labels returns an empty array. Otherwise a new list is built on each
                    // read, with every label wrapped using the shared undo service.
                    return Array.Empty<IOfficeDataLabel>();
                }

                var officeDataLabels = new List<IOfficeDataLabel>();
                foreach (var dl in _series.DataLabels())
                {
                    var wordDataLabel = (DataLabel) dl;
                    officeDataLabels.Add(new WordDataLabel(wordDataLabel, _undoService));
                }

                return officeDataLabels;
            }
        }

        public Microsoft.Office.Core.XlChartType ChartType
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

        public bool TryGetChartAncestor(out IOfficeChart chart)
        {
            // The undo service and colour manager are passed on so the helper can wrap any chart
            // it finds with the same collaborators.
            return WordChartHelper.TryGetChartAncestor(this, _undoService, _colorManager, out chart);
        }

        public void ApplyErrorBar(ErrorBarDirection direction, ErrorBarInclude include, ErrorBarType type,
            double? amount = null, double? minusValues = null)
        {
            _undoService.SaveState();
            // An absent amount or minus value is sent as Type.Missing so the COM call treats that
            // argument as omitted. For example, amount 5 with no minus value takes the second
            // branch.
            if (amount.HasValue && minusValues.HasValue)
            {
                _series.ErrorBar(direction.ToWordEnum(), include.ToWordEnum(), type.ToWordEnum(), amount.Value,
                    minusValues.Value);
            }
            else if (amount.HasValue)
            {
                _series.ErrorBar(direction.ToWordEnum(), include.ToWordEnum(), type.ToWordEnum(), amount.Value,
                    Type.Missing);
            }
            else if (minusValues.HasValue)
            {
                _series.ErrorBar(direction.ToWordEnum(), include.ToWordEnum(), type.ToWordEnum(), Type.Missing,
                    minusValues.Value);
            }
            else
            {
                _series.ErrorBar(direction.ToWordEnum(), include.ToWordEnum(), type.ToWordEnum(), Type.Missing, Type.Missing);
            }
        }

        public void SetXValuesFormula(string formula)
        {
            _undoService.SaveState();
            // A formula string is assigned to XValues here, whereas the XValues property setter
            // takes an Array.
            _series.XValues = formula;
        }
        
        public void Delete()
        {
            _undoService.SaveState();
            _series.Delete();
        }
    }
}
