// Stand-in for Office's Microsoft.Office.Interop.Excel.Series (Office can't run here).
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A series of a chart: its values (one point each), labels, error bars and formatting.
    /// </summary>
    public class Series
    {
        private readonly Chart _chart;
        private readonly Points _points = new Points();
        private readonly DataLabels _dataLabels;
        private object _values;
        private ErrorBars _errorBars;

        internal Series(Chart chart, string name)
        {
            _chart = chart;
            _dataLabels = new DataLabels(_points);
            Name = name;
        }

        /// <summary>
        /// Selects the series, as the user clicks it: it becomes the selection of the workbook of its chart's sheet.
        /// </summary>
        public void Select()
        {
            var sheet = (object)_chart.Holder?.Parent as Worksheet ?? throw new COMException("Only a series of a chart on a worksheet can be selected.");
            sheet.Workbook.Activate(sheet);
            sheet.Workbook.Selection = this;
        }

        /// <summary>
        /// The name of the series.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The chart of the series.
        /// </summary>
        public dynamic Parent => _chart;

        /// <summary>
        /// The values of the series: an array, or a reference to cells ("=Sheet1!$B$2:$B$5").
        /// The series has one point per value.
        /// </summary>
        public dynamic Values
        {
            get => _values;
            set
            {
                _values = (object)value;
                _points.Resize(CountValues(_values));
            }
        }

        /// <summary>
        /// The category values of the series: an array, or a reference to cells.
        /// </summary>
        public dynamic XValues { get; set; }

        /// <summary>
        /// The SERIES formula of the series.
        /// </summary>
        public string Formula { get; set; } = string.Empty;

        /// <summary>
        /// The place of the series in the chart's series (1-based); setting it moves the series.
        /// </summary>
        public int PlotOrder
        {
            get => _chart.Series.IndexOf(this) + 1;
            set => _chart.Series.Move(this, value - 1);
        }

        /// <summary>
        /// The chart type of the series.
        /// </summary>
        public Microsoft.Office.Core.XlChartType ChartType { get; set; }

        /// <summary>
        /// The fill of the series.
        /// </summary>
        public ChartFillFormat Fill { get; } = new ChartFillFormat();

        /// <summary>
        /// The formatting (line) of the series.
        /// </summary>
        public ChartFormat Format { get; } = new ChartFormat();

        /// <summary>
        /// Whether the points of the series show data labels; setting it shows or hides the label of every point.
        /// </summary>
        public bool HasDataLabels
        {
            get => _points.Count > 0 && _points.Cast<Point>().All(point => point.HasDataLabel);
            set
            {
                foreach (Point point in _points)
                {
                    point.HasDataLabel = value;
                }
            }
        }

        /// <summary>
        /// The error bars of the series; only a series given error bars (ErrorBar) has them.
        /// </summary>
        public ErrorBars ErrorBars => _errorBars ?? throw new COMException("The series has no error bars.");

        /// <summary>
        /// The points of the series, or the point at a 1-based index.
        /// </summary>
        public dynamic Points(object Index = null)
        {
            return OptionalArgument.IsGiven(Index) ? _points.Item(Convert.ToInt32(Index)) : (object)_points;
        }

        /// <summary>
        /// The data labels of the series, or the label of the point at a 1-based index.
        /// </summary>
        public dynamic DataLabels(object Index = null)
        {
            return OptionalArgument.IsGiven(Index) ? _points.Item(Convert.ToInt32(Index)).DataLabel : (object)_dataLabels;
        }

        /// <summary>
        /// Gives the series new error bars (Excel's default end style and format).
        /// </summary>
        public void ErrorBar(XlErrorBarDirection Direction, XlErrorBarInclude Include, XlErrorBarType Type,
            object Amount = null, object MinusValues = null)
        {
            _errorBars = new ErrorBars();
        }

        /// <summary>
        /// Deletes the series from its chart.
        /// </summary>
        public void Delete()
        {
            _chart.Series.Remove(this);
        }

        private static int CountValues(object values)
        {
            switch (values)
            {
                case null:
                    return 0;
                case string reference:
                    return A1Reference.TryParse(reference, out _, out var areas)
                        ? (int)areas.Sum(area => area.CellCount)
                        : 0;
                case Array array:
                    return array.Length;
                default:
                    return 1;
            }
        }
    }
}
