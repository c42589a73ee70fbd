// Stand-in for Office's Microsoft.Office.Interop.Excel.ShapeRange (Office can't run here).
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A set of shapes, such as the selected shapes or the shapes of an ungrouped group.
    /// </summary>
    public class ShapeRange : IEnumerable
    {
        private readonly List<Shape> _shapes;

        internal ShapeRange(IEnumerable<Shape> shapes)
        {
            _shapes = shapes.ToList();
        }

        /// <summary>
        /// The number of shapes.
        /// </summary>
        public int Count => _shapes.Count;

        /// <summary>
        /// Enumerates the shapes.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _shapes.GetEnumerator();
        }
    }
}
