// Stand-in for Office's Microsoft.Office.Interop.Word.InlineShapes (Office can't run here).
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// A set of inline shapes (the selected ones).
    /// </summary>
    public class InlineShapes : IEnumerable<InlineShape>
    {
        private readonly List<InlineShape> _shapes;

        internal InlineShapes(IEnumerable<InlineShape> shapes)
        {
            _shapes = shapes.ToList();
        }

        /// <summary>
        /// The number of shapes.
        /// </summary>
        public int Count => _shapes.Count;

        /// <summary>
        /// The shape at a 1-based index.
        /// </summary>
        public InlineShape this[int Index] => _shapes[Index - 1];

        /// <summary>
        /// Enumerates the shapes.
        /// </summary>
        public IEnumerator<InlineShape> GetEnumerator()
        {
            return _shapes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
