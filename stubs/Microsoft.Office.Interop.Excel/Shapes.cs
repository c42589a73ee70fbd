// Stand-in for Office's Microsoft.Office.Interop.Excel.Shapes (Office can't run here).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The shapes on a worksheet or chart, back to front, indexed from 1 or by name.
    /// </summary>
    public class Shapes : IEnumerable
    {
        private readonly List<Shape> _shapes = new List<Shape>();
        private int _lastId;

        internal Shapes(object parent)
        {
            Parent = parent;
        }

        /// <summary>
        /// The number of shapes.
        /// </summary>
        public int Count => _shapes.Count;

        /// <summary>
        /// The worksheet or chart the shapes are on.
        /// </summary>
        internal object Parent { get; }

        /// <summary>
        /// The shape with a name (case-insensitive) or at a 1-based index.
        /// </summary>
        public Shape Item(object Index)
        {
            var shape = Index is string name
                ? _shapes.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase))
                : _shapes.ElementAtOrDefault(Convert.ToInt32(Index, CultureInfo.InvariantCulture) - 1);
            return shape ?? throw new ArgumentException($"The item with the specified name wasn't found: '{Index}'.");
        }

        /// <summary>
        /// Adds an AutoShape of the given geometry in front of the others.
        /// </summary>
        public Shape AddShape(MsoAutoShapeType Type, float Left, float Top, float Width, float Height)
        {
            var shape = Add(MsoShapeType.msoAutoShape, "AutoShape", Left, Top, Width, Height);
            shape.AutoShapeType = Type;
            return shape;
        }

        /// <summary>
        /// Adds a straight line from (BeginX, BeginY) to (EndX, EndY) in front of the others.
        /// </summary>
        public Shape AddLine(float BeginX, float BeginY, float EndX, float EndY)
        {
            return Add(MsoShapeType.msoLine, "Straight Connector", Math.Min(BeginX, EndX), Math.Min(BeginY, EndY),
                Math.Abs(EndX - BeginX), Math.Abs(EndY - BeginY));
        }

        /// <summary>
        /// Enumerates the shapes back to front.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _shapes.GetEnumerator();
        }

        internal void Remove(Shape shape)
        {
            _shapes.Remove(shape);
        }

        internal int IndexOf(Shape shape)
        {
            return _shapes.IndexOf(shape);
        }

        /// <summary>
        /// Puts shapes where the given shape was (replacing it), in their order.
        /// </summary>
        internal void Replace(Shape shape, IEnumerable<Shape> replacements)
        {
            var index = _shapes.IndexOf(shape);
            _shapes.RemoveAt(index);
            _shapes.InsertRange(index, replacements);
        }

        internal void Move(Shape shape, int index)
        {
            _shapes.Remove(shape);
            _shapes.Insert(Math.Max(0, Math.Min(index, _shapes.Count)), shape);
        }

        private Shape Add(MsoShapeType type, string kind, float left, float top, float width, float height)
        {
            var id = ++_lastId;
            var shape = new Shape(this, type, id, kind + " " + id)
            {
                Left = left,
                Top = top,
                Width = width,
                Height = height
            };
            _shapes.Add(shape);
            return shape;
        }
    }
}
