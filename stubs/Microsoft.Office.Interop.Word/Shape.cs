// Stand-in for Office's Microsoft.Office.Interop.Word.Shape (Office can't run here).
using System.Linq;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// A floating shape: its geometry, fill, line, text and, for a chart shape, its chart.
    /// </summary>
    public class Shape
    {
        private readonly Shapes _parent;

        internal Shape(Shapes parent, string name, MsoShapeType type, float left, float top, float width, float height)
        {
            _parent = parent;
            ID = parent?.NextId() ?? 0;
            Name = name;
            Type = type;
            Left = left;
            Top = top;
            Width = width;
            Height = height;
            TextFrame = new TextFrame(TextFrame2.TextRange);
        }

        /// <summary>
        /// Gets or sets the name of the shape.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets the type of the shape.
        /// </summary>
        public MsoShapeType Type { get; }

        /// <summary>
        /// Gets or sets the kind of AutoShape.
        /// </summary>
        public MsoAutoShapeType AutoShapeType { get; set; }

        /// <summary>
        /// Gets or sets the left of the shape, in points.
        /// </summary>
        public float Left { get; set; }

        /// <summary>
        /// Gets or sets the top of the shape, in points.
        /// </summary>
        public float Top { get; set; }

        /// <summary>
        /// Gets or sets the width of the shape, in points.
        /// </summary>
        public float Width { get; set; }

        /// <summary>
        /// Gets or sets the height of the shape, in points.
        /// </summary>
        public float Height { get; set; }

        /// <summary>
        /// Gets or sets the alternative text of the shape.
        /// </summary>
        public string AlternativeText { get; set; } = string.Empty;

        /// <summary>
        /// Gets the fill of the shape.
        /// </summary>
        public FillFormat Fill { get; } = new FillFormat();

        /// <summary>
        /// Gets the line of the shape.
        /// </summary>
        public LineFormat Line { get; } = new LineFormat();

        /// <summary>
        /// Gets the text frame of the shape.
        /// </summary>
        public TextFrame TextFrame { get; }

        /// <summary>
        /// Gets the text frame of the shape, Office 2007 style.
        /// </summary>
        public TextFrame2 TextFrame2 { get; } = new TextFrame2();

        /// <summary>
        /// Gets the adjustment values of the shape.
        /// </summary>
        public Adjustments Adjustments { get; } = new Adjustments();

        /// <summary>
        /// Gets the shapes of the group (empty unless the shape is a group).
        /// </summary>
        public GroupShapes GroupItems { get; } = new GroupShapes();

        /// <summary>
        /// Gets or sets the chart of the shape (null unless it is a chart shape).
        /// </summary>
        public Chart Chart { get; set; }

        /// <summary>
        /// Gets whether the shape holds a chart.
        /// </summary>
        public MsoTriState HasChart => Chart != null ? MsoTriState.msoTrue : MsoTriState.msoFalse;

        /// <summary>
        /// Gets whether the shape is a SmartArt graphic (SmartArt can't be made here).
        /// </summary>
        public MsoTriState HasSmartArt => MsoTriState.msoFalse;

        /// <summary>
        /// The id of the shape, unique in its document.
        /// </summary>
        public int ID { get; }

        /// <summary>
        /// Whether the shape is shown.
        /// </summary>
        public MsoTriState Visible { get; set; } = MsoTriState.msoTrue;

        /// <summary>
        /// Whether resizing keeps the shape's proportions.
        /// </summary>
        public MsoTriState LockAspectRatio { get; set; } = MsoTriState.msoFalse;

        /// <summary>
        /// The document the shape is in.
        /// </summary>
        public dynamic Parent => _parent?.Document;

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
        /// The soft edges of the shape.
        /// </summary>
        public SoftEdgeFormat SoftEdge { get; } = new SoftEdgeFormat();

        /// <summary>
        /// What a connector is attached to.
        /// </summary>
        public ConnectorFormat ConnectorFormat { get; } = new ConnectorFormat();

        /// <summary>
        /// Deletes the shape from its shapes.
        /// </summary>
        public void Delete()
        {
            _parent?.Remove(this);
        }

        /// <summary>
        /// Selects the shape in its document's window, replacing the selection or, when Replace is false,
        /// adding the shape to the selected shapes.
        /// </summary>
        public void Select(object Replace = null)
        {
            var document = _parent?.Document ?? throw new System.Runtime.InteropServices.COMException("The shape is not in a document.");
            document.Windows[1].Selection.SelectShape(this, !Excel.OptionalArgument.IsGiven(Replace) || Excel.OptionalArgument.IsTrue(Replace));
        }

        /// <summary>
        /// Selects the shape, as Word's interop declares it (Replace passed by reference).
        /// </summary>
        public void Select(ref object Replace)
        {
            Select(Replace);
        }

        /// <summary>
        /// Moves the shape to the front or back of the document's shapes, or one step.
        /// </summary>
        public void ZOrder(MsoZOrderCmd ZOrderCmd)
        {
            _parent?.Move(this, ZOrderCmd);
        }

        /// <summary>
        /// Ungroups a group: its shapes take its place in the document and are returned.
        /// </summary>
        public ShapeRange Ungroup()
        {
            if (Type != MsoShapeType.msoGroup || _parent == null)
            {
                throw new System.Runtime.InteropServices.COMException("Only a group can be ungrouped.");
            }

            var items = GroupItems.ToList();
            _parent.Replace(this, items);
            return new ShapeRange(items);
        }
    }
}
