// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.RulerLevels (Office can't run here).
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The five outline levels of a text frame's ruler, indexed from 1.
    /// </summary>
    public class RulerLevels : IEnumerable
    {
        /// <summary>
        /// The number of outline levels PowerPoint's ruler has.
        /// </summary>
        private const int LEVEL_COUNT = 5;

        private readonly List<RulerLevel> _levels = Enumerable.Range(0, LEVEL_COUNT).Select(_ => new RulerLevel()).ToList();

        /// <summary>
        /// The number of levels.
        /// </summary>
        public int Count => _levels.Count;

        /// <summary>
        /// The level at the given 1-based index.
        /// </summary>
        public RulerLevel this[int Index] => _levels[Index - 1];

        /// <summary>
        /// Enumerates the levels in order.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _levels.GetEnumerator();
        }

        /// <summary>
        /// Copies the indents of <paramref name="source"/>.
        /// </summary>
        internal void CopyFrom(RulerLevels source)
        {
            for (var index = 0; index < LEVEL_COUNT; index++)
            {
                _levels[index].LeftMargin = source._levels[index].LeftMargin;
            }
        }
    }
}
