/*
 * Wraps an Excel interop chart series behind IOfficeSeries, passing most property reads and writes
 * straight to the COM series and converting enums and colors with extension methods. Data labels
 * and points are wrapped in new ExcelDataLabel and ExcelPoint objects on each access rather than
 * cached. The color manager is kept only to hand on when looking up the owning chart. Error bars
 * are added by choosing which optional arguments reach Excel's ErrorBar call.
 */
using PuCommon.Model.Coloring;
using SelveRel.Excel.Extensions;
using SelveRel.Office;
using System.Collections.Generic;
using Core = Microsoft.Office.Core;
using ExcelInterop = Microsoft.Office.Interop.Excel;
using Charts = SelveRel.Office.Charts;

namespace SelveRel.Excel
{
    public class ExcelSeries : IOfficeSeries
    {
        private readonly IOfficeColorManager _colorManager;
        private readonly ExcelInterop.Series _series;

        public ExcelSeries(ExcelInterop.Series series, IOfficeColorManager colorManager)
        {
            _series = series;
            _colorManager = colorManager;
        }

        public string Name => _series.Name;

        public object Parent => _series.Parent;

        public System.Array Values
        {
            get => (System.Array)_series.Values;
            set => _series.Values = value;
        }

        public System.Array XValues
        {
            get => (System.Array)_series.XValues;
            set => _series.XValues = value;
        }

        public int FillForeColorRgb => _series.Fill.ForeColor.RGB;

        /// <summary>
        /// Reads the font size only when the series has data labels and reports 0 otherwise; the
        /// size arrives as an object and is converted to float.
        /// </summary>
        public float DataLabelsFontSize => _series.HasDataLabels ? System.Convert.ToSingle(((ExcelInterop.DataLabels)_series.DataLabels()).Font.Size) : 0;

        /// <summary>
        /// Like the font size above, falls back to an empty string when the series has no data
        /// labels.
        /// </summary>
        public string NumberFormat => _series.HasDataLabels ? ((ExcelInterop.DataLabels)_series.DataLabels()).NumberFormat : string.Empty;

        public int PointsCount => _series.Points().Count;

        public Charts.EndStyleCap ErrorBarsEndStyle
        {
            get => _series.ErrorBars.EndStyle.ToPuEnum();
            set => _series.ErrorBars.EndStyle = value.ToExcelEnum();
        }

        public PuColor ErrorBarsLineForeColor
        {
            // The getter combines RGB, brightness and tint, but the setter writes only the RGB
            // value.
            get => PuColor.CreateFromWin32(_series.ErrorBars.Format.Line.ForeColor.RGB, _series.ErrorBars.Format.Line.ForeColor.Brightness, _series.ErrorBars.Format.Line.ForeColor.TintAndShade);
            set => _series.ErrorBars.Format.Line.ForeColor.RGB = value.ToWin32Color();
        }

        public float ErrorBarsLineWeight
        {
            get => _series.ErrorBars.Format.Line.Weight;
            set => _series.ErrorBars.Format.Line.Weight = value;
        }

        public Core.MsoTriState LineVisible
        {
            get => _series.Format.Line.Visible;
            set => _series.Format.Line.Visible = value;
        }

        IEnumerable<IOfficeDataLabel> IOfficeSeries.DataLabels
        {
            get
            {
                // A series without labels yields an empty sequence, never null.
                if (!_series.HasDataLabels)
                    return System.Array.Empty<IOfficeDataLabel>();

                List<IOfficeDataLabel> output = [];

                // Each item is enumerated dynamically and cast to DataLabel, and a fresh list is
                // built on every read.
                foreach (dynamic item in _series.DataLabels())
                {
                    var label = (ExcelInterop.DataLabel)item;

                    output.Add(new ExcelDataLabel(label));
                }

                return output;
            }
        }

        public Core.XlChartType ChartType
        {
            get => _series.ChartType;
            set => _series.ChartType = value;
        }

        public string Formula
        {
            get => _series.Formula;
            set
            {
                // The plot order read before the write is restored afterwards, so replacing the
                // formula keeps the series at its previous position.
                int plotOrder = _series.PlotOrder;
                _series.Formula = value;
                _series.PlotOrder = plotOrder;
            }
        }

        public IOfficePoint GetPoint(int index)
        {
            // The index goes straight to Excel's Points, which counts from 1.
            ExcelInterop.Point point = _series.Points(index);
            return new ExcelPoint(point);
        }

        /// <summary>
        /// Passes this series and the color manager on to the shared helper, which fills chart when
        /// it succeeds.
        /// </summary>
        public bool TryGetChartAncestor(out IOfficeChart chart) => ExcelChartHelper.TryGetChartAncestor(this, _colorManager, out chart);

        public void ApplyErrorBar(
            Charts.ErrorBarDirection direction,
            Charts.ErrorBarInclude include,
            Charts.ErrorBarType type,
            double? amount = default,
            double? minusValues = default)
        {
            // Picks the overload by which values are given, e.g. amount 5 alone passes five
            // arguments, while minusValues alone puts Type.Missing in the amount slot so the minus
            // value still lands in the fifth position.
            if (amount != null && minusValues != null)
            {
                _series.ErrorBar(direction.ToExcelEnum(), include.ToExcelEnum(), type.ToExcelEnum(), amount.Value, minusValues.Value);
            }
            else if (amount != null)
            {
                _series.ErrorBar(direction.ToExcelEnum(), include.ToExcelEnum(), type.ToExcelEnum(), amount.Value);
            }
            else if (minusValues != null)
            {
                _series.ErrorBar(direction.ToExcelEnum(), include.ToExcelEnum(), type.ToExcelEnum(), System.Type.Missing, minusValues.Value);
            }
            else
            {
                _series.ErrorBar(direction.ToExcelEnum(), include.ToExcelEnum(), type.ToExcelEnum());
            }
        }

        /// <summary>
        /// Assigns a formula string to XValues, whereas the XValues property setter takes an array.
        /// </summary>
        public void SetXValuesFormula(string formula) => _series.XValues = formula;

        public void Delete() => _series.Delete();
    }
}
