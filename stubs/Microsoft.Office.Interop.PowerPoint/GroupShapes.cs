// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.GroupShapes (Office can't run here).
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The shapes of a group shape, in z-order, indexed from 1.
    /// </summary>
    public class GroupShapes : IEnumerable
    {
        private readonly Shape _group;

        /// <summary>
        /// Initializes the empty shapes of <paramref name="group"/>.
        /// </summary>
        internal GroupShapes(Shape group)
        {
            _group = group;
        }

        /// <summary>
        /// The number of shapes in the group.
        /// </summary>
        public int Count => Items.Count;

        /// <summary>
        /// The shape at the given 1-based index, or with the given name.
        /// </summary>
        public Shape this[object Index] => Shapes.Find(Items, Index);

        /// <summary>
        /// The shapes, in z-order.
        /// </summary>
        internal List<Shape> Items { get; } = new List<Shape>();

        /// <summary>
        /// Enumerates the shapes in z-order.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        /// <summary>
        /// Puts <paramref name="shape"/> in front of the group's shapes.
        /// </summary>
        internal void Add(Shape shape)
        {
            shape.ParentGroup = _group;
            shape.Owner = null;
            Items.Add(shape);
        }
    }
}
