// Stand-in for Office's Microsoft.Office.Interop.Word.ShapeRange (Office can't run here).
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// A set of floating shapes (the selected ones, those of a range).
    /// </summary>
    public class ShapeRange : IEnumerable<Shape>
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

        private Shape Single => _shapes.Count == 1 ? _shapes[0] : throw new COMException("The range must hold one shape.");

        /// <summary>
        /// Groups the shapes into one group shape, which is returned.
        /// </summary>
        public Shape Group()
        {
            var document = _shapes.FirstOrDefault()?.Parent as Document;
            if (_shapes.Count < 2 || document == null)
            {
                throw new COMException("Grouping needs at least two shapes of a document.");
            }

            return document.Shapes.Group(_shapes);
        }

        /// <summary>
        /// Enumerates the shapes.
        /// </summary>
        public IEnumerator<Shape> GetEnumerator()
        {
            return _shapes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
