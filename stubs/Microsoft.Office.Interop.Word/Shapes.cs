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
        private int _lastId;

        internal Shapes(Document document = null)
        {
            Document = document;
        }

        /// <summary>
        /// Gets the number of shapes.
        /// </summary>
        public int Count => _shapes.Count;

        /// <summary>
        /// Gets a shape by its 1-based index or by its name.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Shape")]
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
        /// Gets a shape by its 1-based index or by its name (Word's Item method, which late-bound callers call).
        /// </summary>
        public Shape Item(object Index)
        {
            return this[Index];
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
        /// Adds an AutoShape given as an MsoAutoShapeType, as late-bound callers give it (COM passes the enum as its int).
        /// </summary>
        public Shape AddShape(MsoAutoShapeType Type, float Left, float Top, float Width, float Height, object Anchor = null)
        {
            return AddShape((int)Type, Left, Top, Width, Height, Anchor);
        }

        /// <summary>
        /// Adds a line from (BeginX, BeginY) to (EndX, EndY) and returns it; its box spans the two points.
        /// </summary>
        public Shape AddLine(float BeginX, float BeginY, float EndX, float EndY, object Anchor = null)
        {
            _addedCount++;
            var shape = new Shape(this, "Straight Connector " + _addedCount, MsoShapeType.msoLine, Math.Min(BeginX, EndX), Math.Min(BeginY, EndY),
                Math.Abs(EndX - BeginX), Math.Abs(EndY - BeginY));
            _shapes.Add(shape);
            return shape;
        }

        /// <summary>
        /// Adds a picture from an image file; a width or height that is missing or -1 takes the picture's own size
        /// (Excel.PictureFile, as Word reads it).
        /// </summary>
        public Shape AddPicture(string FileName, object LinkToFile = null, object SaveWithDocument = null, object Left = null,
            object Top = null, object Width = null, object Height = null, object Anchor = null)
        {
            float Size(object value) => Excel.OptionalArgument.IsGiven(value) ? Convert.ToSingle(value, System.Globalization.CultureInfo.InvariantCulture) : -1;
            var width = Size(Width);
            var height = Size(Height);
            if (width < 0 || height < 0)
            {
                var size = Excel.PictureFile.ReadSize(FileName);
                width = width < 0 ? size.Width : width;
                height = height < 0 ? size.Height : height;
            }

            _addedCount++;
            var shape = new Shape(this, "Picture " + _addedCount, MsoShapeType.msoPicture, Math.Max(0, Size(Left)), Math.Max(0, Size(Top)), width, height);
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
        /// The document the shapes are in (null for a chart's shapes).
        /// </summary>
        internal Document Document { get; }

        internal int NextId()
        {
            return ++_lastId;
        }

        internal void Move(Shape shape, MsoZOrderCmd command)
        {
            if (_shapes.Contains(shape))
            {
                PowerPoint.Shapes.ZOrder(_shapes, shape, command);
            }
        }

        internal void Replace(Shape shape, IEnumerable<Shape> replacements)
        {
            var index = _shapes.IndexOf(shape);
            _shapes.RemoveAt(index);
            _shapes.InsertRange(index, replacements);
        }

        /// <summary>
        /// Puts shapes of the document into a new group shape that takes the place of the first one.
        /// </summary>
        internal Shape Group(IList<Shape> shapes)
        {
            var left = shapes.Min(shape => shape.Left);
            var top = shapes.Min(shape => shape.Top);
            _addedCount++;
            var group = new Shape(this, "Group " + _addedCount, MsoShapeType.msoGroup, left, top,
                shapes.Max(shape => shape.Left + shape.Width) - left, shapes.Max(shape => shape.Top + shape.Height) - top);
            var index = shapes.Select(shape => _shapes.IndexOf(shape)).Min();
            foreach (var shape in shapes)
            {
                _shapes.Remove(shape);
            }

            _shapes.Insert(Math.Min(index, _shapes.Count), group);
            group.GroupItems.AddRange(shapes);
            return group;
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
