// Stand-in for Office's Microsoft.Office.Interop.Word.Shapes (Office can't run here).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The floating shapes of a document (or of a chart).
    /// </summary>
    public class Shapes : IEnumerable<Shape>
    {
        private readonly List<Shape> _shapes = new List<Shape>();
        private int _addedCount;

        internal Shapes()
        {
        }

        /// <summary>
        /// Gets the number of shapes.
        /// </summary>
        public int Count => _shapes.Count;

        /// <summary>
        /// Gets a shape by its 1-based index or by its name.
        /// </summary>
        public Shape this[object Index]
        {
            get
            {
                if (Index is string name)
                {
                    return _shapes.FirstOrDefault(s => s.Name == name)
                           ?? throw new ArgumentException("There is no shape named '" + name + "'.", nameof(Index));
                }

                return _shapes[Convert.ToInt32(Index) - 1];
            }
        }

        /// <summary>
        /// Adds an AutoShape of the given MsoAutoShapeType (as an int, like Word) and returns it.
        /// </summary>
        public Shape AddShape(int Type, float Left, float Top, float Width, float Height, object Anchor = null)
        {
            _addedCount++;
            var shape = new Shape(this, "AutoShape " + _addedCount, MsoShapeType.msoAutoShape, Left, Top, Width, Height)
            {
                AutoShapeType = (MsoAutoShapeType)Type,
            };
            _shapes.Add(shape);
            return shape;
        }

        /// <summary>
        /// Returns an enumerator over the shapes.
        /// </summary>
        public IEnumerator<Shape> GetEnumerator()
        {
            return _shapes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Removes a deleted shape.
        /// </summary>
        internal void Remove(Shape shape)
        {
            _shapes.Remove(shape);
        }
    }
}
