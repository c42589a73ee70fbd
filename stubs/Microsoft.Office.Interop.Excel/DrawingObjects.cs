// Stand-in for Office's Microsoft.Office.Interop.Excel.DrawingObjects (Office can't run here).
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// What Excel's selection is when several shapes are selected.
    /// </summary>
    public class DrawingObjects
    {
        internal DrawingObjects(IEnumerable<Shape> shapes)
        {
            ShapeRange = new ShapeRange(shapes);
        }

        /// <summary>
        /// The selected shapes.
        /// </summary>
        public ShapeRange ShapeRange { get; }
    }
}
