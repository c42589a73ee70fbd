// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Placeholders (Office can't run here).
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The placeholder shapes of a slide, master or layout, in z-order, indexed from 1.
    /// </summary>
    public class Placeholders : IEnumerable
    {
        /// <summary>
        /// Unlike PowerPoint's Placeholders, this collection has no Count.
        /// </summary>
        private readonly List<Shape> _placeholders;

        /// <summary>
        /// Initializes the collection of the given placeholders.
        /// </summary>
        internal Placeholders(List<Shape> placeholders)
        {
            _placeholders = placeholders;
        }

        /// <summary>
        /// The placeholder at the given 1-based index.
        /// </summary>
        public Shape this[int Index] => Shapes.Find(_placeholders, Index);

        /// <summary>
        /// Enumerates the placeholders in z-order.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _placeholders.GetEnumerator();
        }
    }
}
