// Stand-in for Office's Microsoft.Office.Interop.Word.Shape (Office can't run here).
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
            Name = name;
            Type = type;
            Left = left;
            Top = top;
            Width = width;
            Height = height;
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
        /// Gets or sets whether the shape is visible.
        /// </summary>
        public MsoTriState Visible { get; set; } = MsoTriState.msoTrue;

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
        public TextFrame TextFrame { get; } = new TextFrame();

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
        /// Deletes the shape from its shapes.
        /// </summary>
        public void Delete()
        {
            _parent?.Remove(this);
        }
    }
}
