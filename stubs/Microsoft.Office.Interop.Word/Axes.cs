// Stand-in for Office's Microsoft.Office.Interop.Word.Axes (Office can't run here).
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The axes of one axis group of a chart.
    /// </summary>
    public class Axes : IEnumerable<Axis>
    {
        private readonly List<Axis> _axes;

        internal Axes(IEnumerable<Axis> axes)
        {
            _axes = axes.ToList();
        }

        /// <summary>
        /// Gets the number of axes.
        /// </summary>
        public int Count => _axes.Count;

        /// <summary>
        /// Returns an enumerator over the axes.
        /// </summary>
        public IEnumerator<Axis> GetEnumerator()
        {
            return _axes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
