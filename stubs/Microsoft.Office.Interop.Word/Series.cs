// Stand-in for Office's Microsoft.Office.Interop.Word.Series (Office can't run here).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// A series of a chart: its values, one point per value, its data labels and error bars.
    /// </summary>
    public class Series
    {
        private readonly SeriesCollection _collection;
        private readonly List<Point> _points = new List<Point>();
        private readonly DataLabels _dataLabels;
        private ErrorBars _errorBars;
        private object _values;

        internal Series(SeriesCollection collection, ChartClass chart, string name)
        {
            _collection = collection;
            Parent = chart;
            Name = name;
            ChartType = chart.ChartType;
            _dataLabels = new DataLabels(_points);
        }

        /// <summary>
        /// Gets or sets the name of the series.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets the chart the series belongs to.
        /// </summary>
        public object Parent { get; }

        /// <summary>
        /// Gets or sets the chart type of the series.
        /// </summary>
        public XlChartType ChartType { get; set; }

        /// <summary>
        /// Gets or sets the SERIES formula of the series.
        /// </summary>
        public string Formula { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the values: an array of values gives the series one point per value.
        /// </summary>
        public object Values
        {
            get => _values;
            set
            {
                _values = value;
                if (value is Array values)
                {
                    while (_points.Count < values.Length)
                    {
                        _points.Add(new Point(_points));
                    }

                    _points.RemoveRange(values.Length, _points.Count - values.Length);
                }
            }
        }

        /// <summary>
        /// Gets or sets the category (x) values.
        /// </summary>
        public object XValues { get; set; }

        /// <summary>
        /// Gets the format (line, text) of the series.
        /// </summary>
        public ChartFormat Format { get; } = new ChartFormat();

        /// <summary>
        /// Gets the fill of the series.
        /// </summary>
        public ChartFillFormat Fill { get; } = new ChartFillFormatClass();

        /// <summary>
        /// Gets or sets whether the points show data labels.
        /// </summary>
        public bool HasDataLabels
        {
            get => _points.Any(p => p.HasDataLabel);
            set
            {
                foreach (Point point in _points)
                {
                    point.HasDataLabel = value;
                }
            }
        }

        /// <summary>
        /// Gets the error bars of the series (after <see cref="ErrorBar"/> made them).
        /// </summary>
        public ErrorBars ErrorBars => _errorBars ?? throw new COMException("The series has no error bars.");

        /// <summary>
        /// Returns the data labels of the series, or the data label at the given 1-based index.
        /// </summary>
        public dynamic DataLabels(object Index = null)
        {
            return Excel.OptionalArgument.IsGiven(Index) ? _dataLabels[Convert.ToInt32(Index)] : (object)_dataLabels;
        }

        /// <summary>
        /// Returns the points of the series, or the point at the given 1-based index.
        /// </summary>
        public dynamic Points(object Index = null)
        {
            var points = new Points(_points);
            return Excel.OptionalArgument.IsGiven(Index) ? points[Convert.ToInt32(Index)] : (object)points;
        }

        /// <summary>
        /// Gives the series error bars and returns them (how they would be drawn is not kept: nothing is drawn here).
        /// </summary>
        public object ErrorBar(XlErrorBarDirection Direction, XlErrorBarInclude Include, XlErrorBarType Type,
            object Amount = null, object MinusValues = null)
        {
            _errorBars = new ErrorBars();
            return _errorBars;
        }

        /// <summary>
        /// Deletes the series from its chart.
        /// </summary>
        public void Delete()
        {
            _collection.Remove(this);
        }
    }
}
