// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.ShapeRange (Office can't run here).
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// A set of shapes, indexed from 1. Its formatting members (name, size, fill, line, text, tags) are
    /// those of its first shape.
    /// </summary>
    public class ShapeRange : IEnumerable
    {
        private readonly List<Shape> _shapes;

        /// <summary>
        /// Initializes the range of the given shapes.
        /// </summary>
        internal ShapeRange(IEnumerable<Shape> shapes)
        {
            _shapes = shapes.ToList();
        }

        /// <summary>
        /// The number of shapes.
        /// </summary>
        public int Count => _shapes.Count;

        /// <summary>
        /// The shape at the given 1-based index, or with the given name.
        /// </summary>
        public Shape this[object Index] => Shapes.Find(_shapes, Index);

        /// <summary>
        /// The kind of the first shape.
        /// </summary>
        public MsoShapeType Type => First.Type;

        /// <summary>
        /// Whether the shapes have text frames; mixed when they differ.
        /// </summary>
        public MsoTriState HasTextFrame => Combine(_shapes.Select(shape => shape.HasTextFrame));

        /// <summary>
        /// Whether the shapes are charts; mixed when they differ.
        /// </summary>
        public MsoTriState HasChart => Combine(_shapes.Select(shape => shape.HasChart));

        /// <summary>
        /// The name of the first shape.
        /// </summary>
        public string Name => First.Name;

        /// <summary>
        /// The width of the first shape, in points.
        /// </summary>
        public float Width => First.Width;

        /// <summary>
        /// The height of the first shape, in points.
        /// </summary>
        public float Height => First.Height;

        /// <summary>
        /// The geometry of the first shape.
        /// </summary>
        public MsoAutoShapeType AutoShapeType => First.AutoShapeType;

        /// <summary>
        /// The fill of the first shape.
        /// </summary>
        public FillFormat Fill => First.Fill;

        /// <summary>
        /// The line of the first shape.
        /// </summary>
        public LineFormat Line => First.Line;

        /// <summary>
        /// The text frame of the first shape.
        /// </summary>
        public TextFrame TextFrame => First.TextFrame;

        /// <summary>
        /// The tags of the first shape.
        /// </summary>
        public Tags Tags => First.Tags;

        private Shape First => _shapes.Count > 0 ? _shapes[0] : throw new COMException("The range holds no shapes.");

        /// <summary>
        /// Spaces the shapes evenly, between the outer shapes or (<paramref name="RelativeTo"/> true) across the slide.
        /// </summary>
        public void Distribute(MsoDistributeCmd DistributeCmd, MsoTriState RelativeTo)
        {
            var horizontally = DistributeCmd == MsoDistributeCmd.msoDistributeHorizontally;
            var ordered = _shapes.OrderBy(shape => horizontally ? shape.Left : shape.Top).ToList();
            if (ordered.Count == 0)
            {
                return;
            }

            float start;
            float end;
            var pageSetup = First.Presentation?.PageSetup;
            if (RelativeTo != MsoTriState.msoFalse && pageSetup != null)
            {
                start = 0;
                end = horizontally ? pageSetup.SlideWidth : pageSetup.SlideHeight;
            }
            else
            {
                start = horizontally ? ordered[0].Left : ordered[0].Top;
                var last = ordered[ordered.Count - 1];
                end = horizontally ? last.Left + last.Width : last.Top + last.Height;
            }

            var occupied = ordered.Sum(shape => horizontally ? shape.Width : shape.Height);
            var gap = ordered.Count > 1 ? (end - start - occupied) / (ordered.Count - 1) : 0;
            var position = start;
            foreach (var shape in ordered)
            {
                if (horizontally)
                {
                    shape.Left = position;
                    position += shape.Width + gap;
                }
                else
                {
                    shape.Top = position;
                    position += shape.Height + gap;
                }
            }
        }

        /// <summary>
        /// Groups the shapes into a group shape that takes the place of the front one.
        /// </summary>
        public Shape Group()
        {
            var owner = First.Owner ?? throw new COMException("The shapes are not on a slide.");
            if (_shapes.Count < 2 || _shapes.Any(shape => shape.Owner != owner))
            {
                throw new COMException("Only two or more shapes of one slide can be grouped.");
            }

            var items = _shapes.OrderBy(owner.IndexOf).ToList();
            var position = owner.IndexOf(items[items.Count - 1]) - (items.Count - 1);
            items.ForEach(owner.Remove);
            var group = new Shape(MsoShapeType.msoGroup, default, 0, 0, 0, 0, null, items);
            owner.Add(group, position);
            return group;
        }

        /// <summary>
        /// Selects the shapes in the document window, replacing the selection or adding to it.
        /// </summary>
        public void Select(MsoTriState Replace = MsoTriState.msoTrue)
        {
            First.Window.Selection.SelectShapes(_shapes, Replace != MsoTriState.msoFalse);
        }

        /// <summary>
        /// Enumerates the shapes.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _shapes.GetEnumerator();
        }

        private static MsoTriState Combine(IEnumerable<MsoTriState> states)
        {
            var distinct = states.Distinct().ToList();
            return distinct.Count == 1 ? distinct[0] : MsoTriState.msoTriStateMixed;
        }
    }
}
