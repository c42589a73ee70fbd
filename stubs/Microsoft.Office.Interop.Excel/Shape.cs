// Stand-in for Office's Microsoft.Office.Interop.Excel.Shape (Office can't run here).
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A shape on a worksheet or chart: its place, size, formatting and text.
    /// </summary>
    public class Shape
    {
        private readonly Shapes _owner;
        private Chart _chart;
        private float _left;
        private float _top;
        private float _width;
        private float _height;

        internal Shape(Shapes owner, MsoShapeType type, int id, string name)
        {
            _owner = owner;
            Type = type;
            ID = id;
            Name = name;
            TextFrame = new TextFrame(TextFrame2);
            ConnectorFormat = new ConnectorFormat(this);
            GroupItems = new GroupShapes(this);
        }

        /// <summary>
        /// The name of the shape.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The identifier of the shape, unique on its sheet or chart.
        /// </summary>
        public int ID { get; }

        /// <summary>
        /// The kind of the shape.
        /// </summary>
        public MsoShapeType Type { get; }

        /// <summary>
        /// The geometry of an AutoShape.
        /// </summary>
        public MsoAutoShapeType AutoShapeType { get; set; }

        /// <summary>
        /// The worksheet or chart the shape is on.
        /// </summary>
        public dynamic Parent => _owner.Parent;

        internal Shapes Owner => _owner;

        /// <summary>
        /// The distance from the left edge of the sheet or chart, in points.
        /// </summary>
        public float Left
        {
            get => _left;
            set => Place(value, _top, _width, _height);
        }

        /// <summary>
        /// The distance from the top edge of the sheet or chart, in points.
        /// </summary>
        public float Top
        {
            get => _top;
            set => Place(_left, value, _width, _height);
        }

        /// <summary>
        /// The width, in points.
        /// </summary>
        public float Width
        {
            get => _width;
            set => Place(_left, _top, value, _height);
        }

        /// <summary>
        /// The height, in points.
        /// </summary>
        public float Height
        {
            get => _height;
            set => Place(_left, _top, _width, value);
        }

        /// <summary>
        /// The group the shape is in; null when it is in none.
        /// </summary>
        internal Shape ParentGroup { get; set; }

        /// <summary>
        /// Whether the shape is visible.
        /// </summary>
        public MsoTriState Visible { get; set; } = MsoTriState.msoTrue;

        /// <summary>
        /// Whether resizing keeps the shape's proportions.
        /// </summary>
        public MsoTriState LockAspectRatio { get; set; } = MsoTriState.msoFalse;

        /// <summary>
        /// The alternative text of the shape.
        /// </summary>
        public string AlternativeText { get; set; } = string.Empty;

        /// <summary>
        /// The fill of the shape.
        /// </summary>
        public FillFormat Fill { get; } = new FillFormat();

        /// <summary>
        /// The outline of the shape.
        /// </summary>
        public LineFormat Line { get; } = new LineFormat();

        /// <summary>
        /// The shadow of the shape.
        /// </summary>
        public ShadowFormat Shadow { get; } = new ShadowFormat();

        /// <summary>
        /// The 3-D formatting of the shape.
        /// </summary>
        public ThreeDFormat ThreeD { get; } = new ThreeDFormat();

        /// <summary>
        /// The glow of the shape.
        /// </summary>
        public GlowFormat Glow { get; } = new GlowFormat();

        /// <summary>
        /// The reflection of the shape.
        /// </summary>
        public ReflectionFormat Reflection { get; } = new ReflectionFormat();

        /// <summary>
        /// The soft edge of the shape.
        /// </summary>
        public SoftEdgeFormat SoftEdge { get; } = new SoftEdgeFormat();

        /// <summary>
        /// The text frame of the shape (alignment, margins); it shares the margins of TextFrame2.
        /// </summary>
        public TextFrame TextFrame { get; }

        /// <summary>
        /// The text frame of the shape with its text.
        /// </summary>
        public TextFrame2 TextFrame2 { get; } = new TextFrame2();

        /// <summary>
        /// The adjustment values of the shape's geometry.
        /// </summary>
        public Adjustments Adjustments { get; } = new Adjustments();

        /// <summary>
        /// How a connector is attached to other shapes.
        /// </summary>
        public ConnectorFormat ConnectorFormat { get; }

        /// <summary>
        /// The shapes of a group (empty for a shape that is no group).
        /// </summary>
        public GroupShapes GroupItems { get; }

        /// <summary>
        /// The chart of a chart shape; null for other shapes.
        /// </summary>
        public Chart Chart
        {
            get => _chart;
            internal set
            {
                _chart = value;
                if (value != null)
                {
                    value.Holder = this;
                }
            }
        }

        /// <summary>
        /// Whether the shape holds a chart.
        /// </summary>
        public MsoTriState HasChart => Chart != null ? MsoTriState.msoTrue : MsoTriState.msoFalse;

        /// <summary>
        /// The shape as a shape range (what a selected shape gives as its ShapeRange).
        /// </summary>
        public ShapeRange ShapeRange => new ShapeRange(new[] { this });

        /// <summary>
        /// Deletes the shape.
        /// </summary>
        public void Delete()
        {
            _owner.Remove(this);
        }

        /// <summary>
        /// Selects the shape on its worksheet (which becomes active), replacing the selection or, when Replace
        /// is false, adding the shape to the selected shapes. A chart shape selected alone raises its chart's Select event (chart area).
        /// </summary>
        public void Select(object Replace = null)
        {
            if (!(_owner.Parent is Worksheet sheet))
            {
                throw new COMException("Only a shape on a worksheet can be selected.");
            }

            var workbook = sheet.Workbook;
            workbook.Activate(sheet);
            var replace = !OptionalArgument.IsGiven(Replace) || OptionalArgument.IsTrue(Replace);
            switch (replace ? null : workbook.Selection)
            {
                case Shape shape when !ReferenceEquals(shape, this):
                    workbook.Selection = new DrawingObjects(new[] { shape, this });
                    break;
                case DrawingObjects selected:
                    var shapes = selected.ShapeRange.Cast<Shape>().ToList();
                    workbook.Selection = new DrawingObjects(shapes.Contains(this) ? shapes : shapes.Concat(new[] { this }));
                    break;
                default:
                    workbook.Selection = this;
                    Chart?.OnSelected();
                    break;
            }
        }

        /// <summary>
        /// Moves the shape to the front, to the back, or one step back, of the shapes on its sheet or chart.
        /// </summary>
        public void ZOrder(MsoZOrderCmd ZOrderCmd)
        {
            switch (ZOrderCmd)
            {
                case MsoZOrderCmd.msoBringToFront:
                    _owner.Move(this, _owner.Count - 1);
                    break;
                case MsoZOrderCmd.msoSendToBack:
                    _owner.Move(this, 0);
                    break;
                case MsoZOrderCmd.msoSendBackward:
                    _owner.Move(this, _owner.IndexOf(this) - 1);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(ZOrderCmd), ZOrderCmd, "The stand-in moves shapes to the front, to the back or one step back.");
            }
        }

        /// <summary>
        /// Gives a group the box that holds its shapes (and so on up to the outermost group).
        /// </summary>
        internal void FitToItems()
        {
            var items = GroupItems.Cast<Shape>().ToList();
            var left = items.Min(item => item.Left);
            var top = items.Min(item => item.Top);
            Place(left, top, items.Max(item => item.Left + item.Width) - left, items.Max(item => item.Top + item.Height) - top);
        }

        /// <summary>
        /// Places the shape; the group it is in takes the box of its shapes.
        /// </summary>
        private void Place(float left, float top, float width, float height)
        {
            (_left, _top, _width, _height) = (left, top, width, height);
            ParentGroup?.FitToItems();
        }

        /// <summary>
        /// Ungroups a group: its shapes take its place and are returned.
        /// </summary>
        public ShapeRange Ungroup()
        {
            if (Type != MsoShapeType.msoGroup)
            {
                throw new COMException("Only a group can be ungrouped.");
            }

            var items = GroupItems.Cast<Shape>().ToList();
            _owner.Replace(this, items);
            return new ShapeRange(items);
        }
    }
}
