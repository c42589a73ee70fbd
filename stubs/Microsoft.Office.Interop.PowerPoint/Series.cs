// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Series (Office can't run here).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// A series of a chart: its values, points, labels, error bars and formatting.
    /// </summary>
    public class Series
    {
        private readonly SeriesCollection _collection;
        private ErrorBarsClass _errorBars;
        private List<DataLabel> _dataLabels;

        /// <summary>
        /// Initializes an empty series of <paramref name="collection"/>.
        /// </summary>
        internal Series(SeriesCollection collection, string name)
        {
            _collection = collection;
            Name = name;
        }

        /// <summary>
        /// The chart the series belongs to.
        /// </summary>
        public dynamic Parent => _collection.Chart;

        /// <summary>
        /// The name of the series.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The kind of chart the series is drawn as.
        /// </summary>
        public XlChartType ChartType { get; set; }

        /// <summary>
        /// The formula of the series.
        /// </summary>
        public string Formula { get; set; } = string.Empty;

        /// <summary>
        /// The values of the series (an array).
        /// </summary>
        public object Values { get; set; } = new object[0];

        /// <summary>
        /// The category values of the series (an array or a reference).
        /// </summary>
        public object XValues { get; set; } = new object[0];

        /// <summary>
        /// The formatting of the series.
        /// </summary>
        public ChartFormat Format { get; } = new ChartFormat();

        /// <summary>
        /// The fill of the series.
        /// </summary>
        public ChartFillFormat Fill { get; } = new ChartFillFormat();

        /// <summary>
        /// The error bars of the series (see <see cref="ErrorBar"/>).
        /// </summary>
        public ErrorBars ErrorBars => _errorBars ?? throw new COMException("The series has no error bars.");

        /// <summary>
        /// Whether the points show data labels; setting it to true gives each point a label.
        /// </summary>
        public bool HasDataLabels
        {
            get => _dataLabels != null;
            set => _dataLabels = value ? Enumerable.Range(0, ValueCount).Select(_ => new DataLabel()).ToList() : null;
        }

        /// <summary>
        /// The data labels of the points, or (<paramref name="Index"/> given) the label of the point at that 1-based index.
        /// </summary>
        public dynamic DataLabels(object Index = null)
        {
            var labels = _dataLabels ?? throw new COMException("The series has no data labels.");
            return Index == null ? (object)new DataLabels(labels) : labels[Convert.ToInt32(Index) - 1];
        }

        /// <summary>
        /// The points of the series (one per value), or (<paramref name="Index"/> given) the point at that 1-based index.
        /// </summary>
        public dynamic Points(object Index = null)
        {
            var points = new Points(Enumerable.Range(0, ValueCount).Select(index => new Point(this, index, LabelAt(index))).ToList());
            return Index == null ? (object)points : points[Convert.ToInt32(Index)];
        }

        /// <summary>
        /// Gives the series error bars of the given direction, parts and size.
        /// </summary>
        public object ErrorBar(XlErrorBarDirection Direction, XlErrorBarInclude Include, XlErrorBarType Type, object Amount = null,
            object MinusValues = null)
        {
            _errorBars ??= new ErrorBarsClass();
            return _errorBars;
        }

        /// <summary>
        /// Deletes the series from its chart.
        /// </summary>
        public void Delete()
        {
            _collection.Items.Remove(this);
        }

        /// <summary>
        /// Deletes the value (and label) at the 0-based <paramref name="index"/>.
        /// </summary>
        internal void DeletePoint(int index)
        {
            var values = ((Array)Values).Cast<object>().ToList();
            values.RemoveAt(index);
            Values = values.ToArray();
            _dataLabels?.RemoveAt(index);
        }

        private int ValueCount => Values is Array values ? values.Length : 0;

        private DataLabel LabelAt(int index)
        {
            return _dataLabels != null && index < _dataLabels.Count ? _dataLabels[index] : null;
        }
    }
}
