// Stand-in for Office's Microsoft.Office.Interop.Word.Points (Office can't run here).
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The points of a chart series.
    /// </summary>
    public class Points : IEnumerable<Point>
    {
        private readonly List<Point> _points;

        internal Points(List<Point> points)
        {
            _points = points;
        }

        /// <summary>
        /// Gets the number of points.
        /// </summary>
        public int Count => _points.Count;

        /// <summary>
        /// Gets a point by its 1-based index.
        /// </summary>
        public Point this[int Index] => _points[Index - 1];

        /// <summary>
        /// Returns an enumerator over the points.
        /// </summary>
        public IEnumerator<Point> GetEnumerator()
        {
            return _points.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
