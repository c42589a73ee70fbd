// Stand-in for Office's Microsoft.Office.Interop.Excel.Point (Office can't run here).
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A point (one value) of a chart series. The stand-in draws no chart, so a point has no drawn position
    /// or size (all 0).
    /// </summary>
    public class Point
    {
        private DataLabel _dataLabel;

        internal Point()
        {
        }

        /// <summary>
        /// Whether the point shows a data label.
        /// </summary>
        public bool HasDataLabel
        {
            get => _dataLabel != null;
            set => _dataLabel = value ? _dataLabel ?? new DataLabel() : null;
        }

        /// <summary>
        /// The data label of the point; only a point that shows a label has one.
        /// </summary>
        public DataLabel DataLabel => _dataLabel ?? throw new COMException("The point has no data label.");

        /// <summary>
        /// The distance of the drawn point from the left of the chart, in points.
        /// </summary>
        public double Left { get; }

        /// <summary>
        /// The distance of the drawn point from the top of the chart, in points.
        /// </summary>
        public double Top { get; }

        /// <summary>
        /// The width of the drawn point, in points.
        /// </summary>
        public double Width { get; }

        /// <summary>
        /// The height of the drawn point, in points.
        /// </summary>
        public double Height { get; }

        /// <summary>
        /// Deletes what the point shows beside its value: its data label.
        /// </summary>
        public void Delete()
        {
            HasDataLabel = false;
        }
    }
}
