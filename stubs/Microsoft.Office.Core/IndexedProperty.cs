// Stand-in helper for Office's indexed properties (TextRange2.Runs[...], Application.Range[...], Chart.HasAxis[...], ...),
// which a plain class can't declare (Office can't run here).
using System;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// A read-only property that takes one or two indexes, read as <c>owner.Property[index1, index2]</c>.
    /// </summary>
    public class IndexedProperty<TIndex1, TIndex2, TValue>
    {
        private readonly Func<TIndex1, TIndex2, TValue> _getter;

        /// <summary>
        /// Creates the property with the function that reads it.
        /// </summary>
        public IndexedProperty(Func<TIndex1, TIndex2, TValue> getter)
        {
            _getter = getter;
        }

        /// <summary>
        /// The value of the property at the given indexes.
        /// </summary>
        public TValue this[TIndex1 index1, TIndex2 index2 = default] => _getter(index1, index2);
    }
}
