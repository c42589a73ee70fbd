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
        private readonly Shape _group;

        internal GroupShapes(Shape group)
        {
            _group = group;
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

        /// <summary>
        /// Puts shapes into the group, which takes the box that holds them.
        /// </summary>
        internal void AddRange(IEnumerable<Shape> shapes)
        {
            foreach (var shape in shapes)
            {
                shape.ParentGroup = _group;
                _shapes.Add(shape);
            }

            _group.FitToItems();
        }
    }
}
