// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Shapes (Office can't run here).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The shapes of a slide, master, layout or chart, in z-order (back to front), indexed from 1.
    /// </summary>
    public class Shapes : IEnumerable
    {
        /// <summary>
        /// The identifier of the first shape of a slide (1 stands for the slide itself).
        /// </summary>
        private const int FIRST_SHAPE_ID = 2;

        private int _nextId = FIRST_SHAPE_ID;

        /// <summary>
        /// Initializes the empty shapes of <paramref name="parent"/>, in <paramref name="presentation"/>.
        /// </summary>
        internal Shapes(object parent, Presentation presentation)
        {
            Parent = parent;
            Presentation = presentation;
        }

        /// <summary>
        /// The number of shapes.
        /// </summary>
        public int Count => Items.Count;

        /// <summary>
        /// The shape at the given 1-based index, or with the given name.
        /// </summary>
        public Shape this[object Index] => Find(Items, Index);

        /// <summary>
        /// The placeholder shapes.
        /// </summary>
        public Placeholders Placeholders => new Placeholders(Items.Where(shape => shape.Type == MsoShapeType.msoPlaceholder).ToList());

        /// <summary>
        /// The slide, master, layout or chart the shapes are on.
        /// </summary>
        internal object Parent { get; }

        /// <summary>
        /// The presentation the shapes are in; null for shapes outside a presentation.
        /// </summary>
        internal Presentation Presentation { get; }

        /// <summary>
        /// The shapes, in z-order.
        /// </summary>
        internal List<Shape> Items { get; } = new List<Shape>();

        /// <summary>
        /// Adds an autoshape of the given geometry in front of the other shapes; it takes the default
        /// shape formatting of the presentation (the theme's first accent color, unless set otherwise).
        /// </summary>
        public Shape AddShape(MsoAutoShapeType Type, float Left, float Top, float Width, float Height)
        {
            var shape = new Shape(MsoShapeType.msoAutoShape, Type, Left, Top, Width, Height);
            if (Presentation?.DefaultShape != null)
            {
                shape.CopyFormattingFrom(Presentation.DefaultShape);
            }
            else if (Presentation != null)
            {
                var accent1 = Presentation.SlideMaster.Theme.ThemeColorScheme.Colors(MsoThemeColorSchemeIndex.msoThemeAccent1).RGB;
                shape.Fill.ForeColor.SetThemeColor(MsoThemeColorIndex.msoThemeColorAccent1, accent1);
                shape.Line.ForeColor.SetThemeColor(MsoThemeColorIndex.msoThemeColorAccent1, accent1);
            }

            Add(shape);
            return shape;
        }

        /// <summary>
        /// Adds a straight line from (<paramref name="BeginX"/>, <paramref name="BeginY"/>) to
        /// (<paramref name="EndX"/>, <paramref name="EndY"/>) in front of the other shapes.
        /// </summary>
        public Shape AddLine(float BeginX, float BeginY, float EndX, float EndY)
        {
            var shape = new Shape(MsoShapeType.msoLine, default, Math.Min(BeginX, EndX), Math.Min(BeginY, EndY),
                Math.Abs(EndX - BeginX), Math.Abs(EndY - BeginY))
            {
                HorizontalFlip = EndX < BeginX ? MsoTriState.msoTrue : MsoTriState.msoFalse,
                VerticalFlip = EndY < BeginY ? MsoTriState.msoTrue : MsoTriState.msoFalse,
            };
            Add(shape);
            return shape;
        }

        /// <summary>
        /// Adds a placeholder of the given kind and geometry (-1: 0) in front of the other shapes.
        /// </summary>
        public Shape AddPlaceholder(PpPlaceholderType Type, float Left = -1, float Top = -1, float Width = -1, float Height = -1)
        {
            var shape = new Shape(MsoShapeType.msoPlaceholder, default, Math.Max(Left, 0), Math.Max(Top, 0),
                Math.Max(Width, 0), Math.Max(Height, 0), new PlaceholderFormat(Type));
            Add(shape);
            return shape;
        }

        /// <summary>
        /// The shapes at the given 1-based indexes or with the given names (an index, a name, or an array of them; null: all shapes).
        /// </summary>
        public ShapeRange Range(object Index = null)
        {
            if (Index == null)
            {
                return new ShapeRange(Items.ToList());
            }

            if (Index is Array indexes && !(Index is string))
            {
                return new ShapeRange(indexes.Cast<object>().Select(index => Find(Items, index)).ToList());
            }

            return new ShapeRange(new[] { Find(Items, Index) });
        }

        /// <summary>
        /// Adds the shapes on the clipboard in front of the other shapes.
        /// </summary>
        public ShapeRange Paste()
        {
            var application = Presentation?.Application ?? throw new COMException("The shapes are not in a presentation.");
            if (!(application.Clipboard is List<Shape> copied))
            {
                throw new COMException("The clipboard holds no shapes.");
            }

            var pasted = copied.Select(shape => shape.Clone()).ToList();
            pasted.ForEach(shape => Add(shape));
            return new ShapeRange(pasted);
        }

        /// <summary>
        /// Enumerates the shapes in z-order.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        /// <summary>
        /// Adds <paramref name="shape"/> at the 0-based z-order <paramref name="position"/> (-1: in front), with a new
        /// identifier, and names it after its kind when it has no name.
        /// </summary>
        internal void Add(Shape shape, int position = -1)
        {
            shape.Id = _nextId++;
            if (string.IsNullOrEmpty(shape.Name))
            {
                shape.Name = $"{KindName(shape)} {shape.Id - 1}";
            }

            Insert(shape, position < 0 ? Items.Count : position);
        }

        /// <summary>
        /// Puts <paramref name="shape"/>, keeping its identifier and name, at the 0-based z-order <paramref name="position"/>.
        /// </summary>
        internal void Insert(Shape shape, int position)
        {
            shape.Owner = this;
            Items.Insert(position, shape);
        }

        /// <summary>
        /// Takes <paramref name="shape"/> out of the shapes.
        /// </summary>
        internal void Remove(Shape shape)
        {
            Items.Remove(shape);
            shape.Owner = null;
        }

        /// <summary>
        /// The 0-based z-order position of <paramref name="shape"/>.
        /// </summary>
        internal int IndexOf(Shape shape)
        {
            return Items.IndexOf(shape);
        }

        /// <summary>
        /// The shape of <paramref name="items"/> at the 1-based index, or with the name, <paramref name="index"/>.
        /// </summary>
        internal static Shape Find(IList<Shape> items, object index)
        {
            Shape found;
            if (index is string name)
            {
                found = items.FirstOrDefault(shape => string.Equals(shape.Name, name, StringComparison.OrdinalIgnoreCase));
            }
            else
            {
                var position = Convert.ToInt32(index);
                found = position >= 1 && position <= items.Count ? items[position - 1] : null;
            }

            return found ?? throw new COMException($"The item '{index}' was not found in the collection.");
        }

        /// <summary>
        /// Moves <paramref name="item"/> in the z-order <paramref name="items"/> (back to front): to the front or back, or one step.
        /// </summary>
        internal static void ZOrder<T>(List<T> items, T item, MsoZOrderCmd command)
        {
            var index = items.IndexOf(item);
            items.RemoveAt(index);
            switch (command)
            {
                case MsoZOrderCmd.msoBringToFront:
                    index = items.Count;
                    break;
                case MsoZOrderCmd.msoSendToBack:
                    index = 0;
                    break;
                case MsoZOrderCmd.msoBringForward:
                    index = Math.Min(index + 1, items.Count);
                    break;
                case MsoZOrderCmd.msoSendBackward:
                    index = Math.Max(index - 1, 0);
                    break;
            }

            items.Insert(index, item);
        }

        private static string KindName(Shape shape)
        {
            switch (shape.Type)
            {
                case MsoShapeType.msoLine:
                    return "Straight Connector";
                case MsoShapeType.msoGroup:
                    return "Group";
                case MsoShapeType.msoPlaceholder:
                    return $"{shape.PlaceholderFormat.Type.ToString().Replace("ppPlaceholder", string.Empty)} Placeholder";
                default:
                    var typeName = shape.AutoShapeType.ToString();
                    return typeName.StartsWith("msoShape", StringComparison.Ordinal) ? typeName.Substring("msoShape".Length) : "AutoShape";
            }
        }
    }
}
