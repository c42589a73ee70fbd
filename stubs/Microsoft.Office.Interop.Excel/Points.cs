// Stand-in for Office's Microsoft.Office.Interop.Excel.Points (Office can't run here).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The points of a chart series, one per value, indexed from 1.
    /// </summary>
    public class Points : IEnumerable
    {
        private readonly List<Point> _points = new List<Point>();

        internal Points()
        {
        }

        /// <summary>
        /// The number of points.
        /// </summary>
        public int Count => _points.Count;

        /// <summary>
        /// The point at a 1-based index.
        /// </summary>
        public Point Item(int Index)
        {
            return Index >= 1 && Index <= _points.Count
                ? _points[Index - 1]
                : throw new COMException($"The series has no point {Index}.");
        }

        /// <summary>
        /// Enumerates the points in order.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _points.GetEnumerator();
        }

        /// <summary>
        /// Keeps one point per value: points are added or dropped at the end.
        /// </summary>
        internal void Resize(int count)
        {
            while (_points.Count < count)
            {
                _points.Add(new Point());
            }

            _points.RemoveRange(count, Math.Max(0, _points.Count - count));
        }
    }
}
