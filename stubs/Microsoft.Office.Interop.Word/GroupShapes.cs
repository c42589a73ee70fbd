// Stand-in for Office's Microsoft.Office.Interop.Word.GroupShapes (Office can't run here).
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The shapes of a group shape.
    /// </summary>
    public class GroupShapes : IEnumerable<Shape>
    {
        private readonly List<Shape> _shapes = new List<Shape>();

        internal GroupShapes()
        {
        }

        /// <summary>
        /// Gets the number of shapes in the group.
        /// </summary>
        public int Count => _shapes.Count;

        /// <summary>
        /// Gets a shape of the group by its 1-based index.
        /// </summary>
        public Shape this[int Index] => _shapes[Index - 1];

        /// <summary>
        /// Returns an enumerator over the shapes of the group.
        /// </summary>
        public IEnumerator<Shape> GetEnumerator()
        {
            return _shapes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        internal void AddRange(IEnumerable<Shape> shapes)
        {
            _shapes.AddRange(shapes);
        }
    }
}
