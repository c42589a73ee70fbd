// Stand-in for Office's Microsoft.Office.Interop.Excel.ChartObject (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A chart embedded in a worksheet: the shape that holds it.
    /// </summary>
    public class ChartObject
    {
        private readonly Shape _shape;

        internal ChartObject(Shape shape)
        {
            _shape = shape;
        }

        /// <summary>
        /// The chart.
        /// </summary>
        public Chart Chart => _shape.Chart;

        /// <summary>
        /// The distance in points from the left edge of the sheet.
        /// </summary>
        public double Left => _shape.Left;

        /// <summary>
        /// The distance in points from the top of the sheet.
        /// </summary>
        public double Top => _shape.Top;

        /// <summary>
        /// The width in points.
        /// </summary>
        public double Width => _shape.Width;
    }
}
