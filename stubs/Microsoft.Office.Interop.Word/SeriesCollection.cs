// Stand-in for Office's Microsoft.Office.Interop.Word.SeriesCollection (Office can't run here).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The series of a chart.
    /// </summary>
    public class SeriesCollection : IEnumerable<Series>
    {
        private readonly ChartClass _chart;
        private readonly List<Series> _series = new List<Series>();
        private int _addedCount;

        internal SeriesCollection(ChartClass chart)
        {
            _chart = chart;
        }

        /// <summary>
        /// Gets the number of series.
        /// </summary>
        public int Count => _series.Count;

        /// <summary>
        /// Gets a series by its 1-based index or by its name.
        /// </summary>
        public Series this[object Index]
        {
            get
            {
                if (Index is string name)
                {
                    return _series.FirstOrDefault(s => s.Name == name)
                           ?? throw new ArgumentException("There is no series named '" + name + "'.", nameof(Index));
                }

                return _series[Convert.ToInt32(Index) - 1];
            }
        }

        /// <summary>
        /// Adds a new empty series (Series1, Series2, ...) of the chart's type and returns it.
        /// </summary>
        public Series NewSeries()
        {
            _addedCount++;
            var series = new Series(this, _chart, "Series" + _addedCount);
            _series.Add(series);
            return series;
        }

        /// <summary>
        /// Returns an enumerator over the series.
        /// </summary>
        public IEnumerator<Series> GetEnumerator()
        {
            return _series.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Removes a deleted series.
        /// </summary>
        internal void Remove(Series series)
        {
            _series.Remove(series);
        }
    }
}
