// Stand-in for Aspose's Aspose.Cells.Drawing.Shape (Aspose.Cells is paid and not used here).
using Cdr = DocumentFormat.OpenXml.Drawing.ChartDrawing;

namespace Aspose.Cells.Drawing
{
    /// <summary>
    /// A shape drawn over a chart: its name and alternative text, kept in the file's drawing.
    /// </summary>
    public class Shape
    {
        private readonly Cdr.NonVisualDrawingProperties _properties;

        internal Shape(Cdr.NonVisualDrawingProperties properties)
        {
            _properties = properties;
        }

        /// <summary>
        /// The name of the shape.
        /// </summary>
        public string Name
        {
            get => _properties.Name?.Value;
            set => _properties.Name = value;
        }

        /// <summary>
        /// The alternative text of the shape.
        /// </summary>
        public string AlternativeText
        {
            get => _properties.Description?.Value;
            set => _properties.Description = value;
        }
    }
}
