// Stand-in for Office's Microsoft.Office.Core.GradientStops (Office can't run here).
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// The stops of a gradient fill, indexed from 1.
    /// </summary>
    public class GradientStops : IEnumerable
    {
        private readonly List<GradientStop> _stops = new List<GradientStop>();

        /// <summary>
        /// The stop at the given 1-based index.
        /// </summary>
        public GradientStop this[int index] => _stops[ToListIndex(index)];

        /// <summary>
        /// The number of stops.
        /// </summary>
        public int Count => _stops.Count;

        /// <summary>
        /// Inserts a stop at the given 1-based index (-1: after the last stop).
        /// </summary>
        public void Insert(int RGB, float Position, float Transparency = 0, int Index = -1)
        {
            Insert2(RGB, Position, Transparency, Index);
        }

        /// <summary>
        /// Inserts a stop with a brightness at the given 1-based index (-1: after the last stop).
        /// </summary>
        public void Insert2(int RGB, float Position, float Transparency = 0, int Index = -1, float Brightness = 0)
        {
            var stop = new GradientStop(RGB, Position, Transparency, Brightness);
            if (Index == -1)
            {
                _stops.Add(stop);
                return;
            }

            if (Index < 1 || Index > _stops.Count + 1)
            {
                throw new ArgumentOutOfRangeException(nameof(Index), Index, "The index is out of range.");
            }

            _stops.Insert(Index - 1, stop);
        }

        /// <summary>
        /// Deletes the stop at the given 1-based index (-1: the last stop).
        /// </summary>
        public void Delete(int Index = -1)
        {
            _stops.RemoveAt(Index == -1 ? _stops.Count - 1 : ToListIndex(Index));
        }

        /// <summary>
        /// Enumerates the stops in order.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _stops.GetEnumerator();
        }

        private int ToListIndex(int index)
        {
            if (index < 1 || index > _stops.Count)
            {
                throw new ArgumentOutOfRangeException(nameof(index), index, "The index is out of range.");
            }

            return index - 1;
        }
    }
}
