// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Points (Office can't run here).
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The points of a chart series, indexed from 1.
    /// </summary>
    public class Points : IEnumerable
    {
        private readonly List<Point> _points;

        /// <summary>
        /// Initializes the collection of the given points.
        /// </summary>
        internal Points(List<Point> points)
        {
            _points = points;
        }

        /// <summary>
        /// The number of points.
        /// </summary>
        public int Count => _points.Count;

        /// <summary>
        /// The point at the given 1-based index.
        /// </summary>
        public Point this[int Index] => Index >= 1 && Index <= _points.Count
            ? _points[Index - 1]
            : throw new COMException($"The series has no point {Index}.");

        /// <summary>
        /// Enumerates the points.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _points.GetEnumerator();
        }
    }
}
