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
        /// <summary>
        /// Adds a text box.
        /// </summary>
        public Shape AddTextbox(MsoTextOrientation Orientation, float Left, float Top, float Width, float Height)
        {
            return Add(MsoShapeType.msoTextBox, "TextBox", Left, Top, Width, Height);
        }

        /// <summary>
        /// Adds a connector of a kind between two points: its box spans them.
        /// </summary>
        public Shape AddConnector(MsoConnectorType Type, float BeginX, float BeginY, float EndX, float EndY)
        {
            var kind = Type == MsoConnectorType.msoConnectorCurve ? "Curved Connector" : "Straight Connector";
            return Add(MsoShapeType.msoLine, kind, Math.Min(BeginX, EndX), Math.Min(BeginY, EndY),
                Math.Abs(EndX - BeginX), Math.Abs(EndY - BeginY));
        }

        /// <summary>
        /// Adds a picture from an image file; a width or height of -1 takes the picture's own size (<see cref="PictureFile"/>).
        /// </summary>
        public Shape AddPicture(string Filename, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top,
            float Width = -1, float Height = -1)
        {
            if (Width < 0 || Height < 0)
            {
                var size = PictureFile.ReadSize(Filename);
                Width = Width < 0 ? size.Width : Width;
                Height = Height < 0 ? size.Height : Height;
            }

            return Add(MsoShapeType.msoPicture, "Picture", Left, Top, Width, Height);
        }

        /// <summary>
        /// Adds a chart with no series (a clustered column chart unless a type is given) in front of the others, as the
        /// user inserts one (the style is not kept).
        /// </summary>
        public Shape AddChart2(object Style = null, object XlChartType = null, object Left = null, object Top = null,
            object Width = null, object Height = null)
        {
            var shape = Add(MsoShapeType.msoChart, "Chart", Points(Left, 0), Points(Top, 0), Points(Width, 360), Points(Height, 216));
            shape.Chart = new Chart();
            if (OptionalArgument.IsGiven(XlChartType))
            {
                shape.Chart.ChartType = (XlChartType)Convert.ToInt32(XlChartType, CultureInfo.InvariantCulture);
            }

            return shape;
        }

        public IEnumerator GetEnumerator()
        {
            return _shapes.GetEnumerator();
        }

        /// <summary>
        /// Adds shapes like those of another collection: same names, kinds, places, sizes, visibility, texts
        /// and alternative texts.
        /// </summary>
        internal void CopyFrom(Shapes source)
        {
            foreach (Shape shape in source)
            {
                var copy = Add(shape.Type, string.Empty, shape.Left, shape.Top, shape.Width, shape.Height);
                copy.Name = shape.Name;
                copy.AutoShapeType = shape.AutoShapeType;
                copy.Visible = shape.Visible;
                copy.LockAspectRatio = shape.LockAspectRatio;
                copy.AlternativeText = shape.AlternativeText;
                copy.TextFrame2.TextRange.Text = shape.TextFrame2.TextRange.Text;
            }
        }

        /// <summary>
        /// Puts shapes into a new group shape that takes the place of the first one.
        /// </summary>
        internal Shape Group(IList<Shape> shapes)
        {
            var index = shapes.Select(shape => _shapes.IndexOf(shape)).Min();
            var group = Add(MsoShapeType.msoGroup, "Group", 0, 0, 0, 0);
            foreach (var shape in shapes)
            {
                _shapes.Remove(shape);
            }

            Move(group, index);
            group.GroupItems.AddRange(shapes);
            return group;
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
            if (!_shapes.Remove(shape))
            {
                // A shape in a group: it stays in the group, where the stand-in keeps no order.
                return;
            }

            _shapes.Insert(Math.Max(0, Math.Min(index, _shapes.Count)), shape);
        }

        private static float Points(object value, float missing)
        {
            return OptionalArgument.IsGiven(value) ? Convert.ToSingle(value, CultureInfo.InvariantCulture) : missing;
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
