// Stand-in for Office's Microsoft.Office.Interop.Excel.Areas (Office can't run here).
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The areas of a range, each a range of one rectangle, indexed from 1.
    /// </summary>
    public class Areas : IEnumerable
    {
        private readonly List<Range> _areas;

        internal Areas(IEnumerable<Range> areas)
        {
            _areas = areas.ToList();
        }

        /// <summary>
        /// The number of areas.
        /// </summary>
        public int Count => _areas.Count;

        /// <summary>
        /// The area at the given 1-based index.
        /// </summary>
        public Range this[int Index] => _areas[Index - 1];

        /// <summary>
        /// Enumerates the areas in order.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _areas.GetEnumerator();
        }
    }
}
