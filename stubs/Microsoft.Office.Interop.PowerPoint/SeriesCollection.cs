// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.SeriesCollection (Office can't run here).
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The series of a chart, indexed from 1.
    /// </summary>
    public class SeriesCollection : IEnumerable
    {
        /// <summary>
        /// The number of series.
        /// </summary>
        public int Count => Items.Count;

        /// <summary>
        /// The series at the given 1-based index.
        /// </summary>
        public Series this[int Index] => Index >= 1 && Index <= Items.Count
            ? Items[Index - 1]
            : throw new COMException($"The chart has no series {Index}.");

        /// <summary>
        /// The chart the series belong to.
        /// </summary>
        internal Chart Chart { get; }

        /// <summary>
        /// The series, in order.
        /// </summary>
        internal List<Series> Items { get; } = new List<Series>();

        /// <summary>
        /// Adds an empty series ("Series1", "Series2", ...).
        /// </summary>
        public Series NewSeries()
        {
            var series = new Series(this, $"Series{Items.Count + 1}");
            Items.Add(series);
            return series;
        }

        /// <summary>
        /// Enumerates the series.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }
}
