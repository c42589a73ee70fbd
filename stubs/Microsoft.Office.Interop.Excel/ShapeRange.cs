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
        /// The name of the shape (the range must hold one shape).
        /// </summary>
        public string Name => Single.Name;

        /// <summary>
        /// The alternative text of the shape (the range must hold one shape).
        /// </summary>
        public string AlternativeText => Single.AlternativeText;

        private Shape Single => _shapes.Count == 1 ? _shapes[0] : throw new System.Runtime.InteropServices.COMException("The range must hold one shape.");

        /// <summary>
        /// Groups the shapes of a sheet into one group shape, which takes the place of the first one and is returned.
        /// </summary>
        public Shape Group()
        {
            if (_shapes.Count < 2)
            {
                throw new System.Runtime.InteropServices.COMException("Grouping needs at least two shapes.");
            }

            return _shapes[0].Owner.Group(_shapes);
        }

        /// <summary>
        /// The shape at a 1-based index or with a name.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Shape")]
        public Shape this[object Index] => Item(Index);

        /// <summary>
        /// The shape at a 1-based index or with a name.
        /// </summary>
        public Shape Item(object Index)
        {
            var shape = Index is string name
                ? _shapes.FirstOrDefault(s => string.Equals(s.Name, name, System.StringComparison.OrdinalIgnoreCase))
                : _shapes.ElementAtOrDefault(System.Convert.ToInt32(Index, System.Globalization.CultureInfo.InvariantCulture) - 1);
            return shape ?? throw new System.ArgumentException($"The item with the specified name wasn't found: '{Index}'.");
        }

        /// <summary>
        /// Enumerates the shapes.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _shapes.GetEnumerator();
        }
    }
}
