// Stand-in for Office's Microsoft.Office.Interop.Excel.GroupShapes (Office can't run here).
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The shapes of a group.
    /// </summary>
    public class GroupShapes : IEnumerable
    {
        private readonly List<Shape> _shapes = new List<Shape>();

        internal GroupShapes()
        {
        }

        /// <summary>
        /// The number of shapes in the group.
        /// </summary>
        public int Count => _shapes.Count;

        /// <summary>
        /// Enumerates the shapes of the group.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _shapes.GetEnumerator();
        }

        internal void AddRange(IEnumerable<Shape> shapes)
        {
            _shapes.AddRange(shapes);
        }
    }
}
