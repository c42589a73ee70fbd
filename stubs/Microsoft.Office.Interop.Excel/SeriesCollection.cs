// Stand-in for Office's Microsoft.Office.Interop.Excel.SeriesCollection (Office can't run here).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The series of a chart in plot order, indexed from 1 or by name.
    /// </summary>
    public class SeriesCollection : IEnumerable
    {
        private readonly Chart _chart;
        private readonly List<Series> _series = new List<Series>();

        internal SeriesCollection(Chart chart)
        {
            _chart = chart;
        }

        /// <summary>
        /// The number of series.
        /// </summary>
        public int Count => _series.Count;

        /// <summary>
        /// The series at a 1-based index or with a name.
        /// </summary>
        public Series Item(object Index)
        {
            var series = Index is string name
                ? _series.FirstOrDefault(s => s.Name == name)
                : _series.ElementAtOrDefault(Convert.ToInt32(Index, CultureInfo.InvariantCulture) - 1);
            return series ?? throw new COMException($"The chart has no series '{Index}'.");
        }

        /// <summary>
        /// Adds a series without values ("Series1", "Series2", ...) after the others.
        /// </summary>
        public Series NewSeries()
        {
            var series = new Series(_chart, "Series" + (_series.Count + 1));
            _series.Add(series);
            return series;
        }

        /// <summary>
        /// Enumerates the series in plot order.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _series.GetEnumerator();
        }

        internal int IndexOf(Series series)
        {
            return _series.IndexOf(series);
        }

        internal void Move(Series series, int index)
        {
            if (index < 0 || index >= _series.Count)
            {
                throw new COMException("The plot order is out of range.");
            }

            _series.Remove(series);
            _series.Insert(index, series);
        }

        internal void Remove(Series series)
        {
            _series.Remove(series);
        }
    }
}
