// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Point (Office can't run here).
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// A point of a chart series. Charts are not laid out here, so a point has no position or size.
    /// </summary>
    public class Point
    {
        private readonly Series _series;
        private readonly int _index;
        private readonly DataLabel _dataLabel;

        /// <summary>
        /// Initializes the point of <paramref name="series"/> at the 0-based <paramref name="index"/>, with the given label (null: no label).
        /// </summary>
        internal Point(Series series, int index, DataLabel dataLabel)
        {
            _series = series;
            _index = index;
            _dataLabel = dataLabel;
        }

        /// <summary>
        /// Whether the point has a data label.
        /// </summary>
        public bool HasDataLabel => _dataLabel != null;

        /// <summary>
        /// The data label of the point.
        /// </summary>
        public DataLabel DataLabel => _dataLabel ?? throw new COMException("The point has no data label.");

        /// <summary>
        /// The distance from the left of the chart, in points.
        /// </summary>
        public double Left { get; }

        /// <summary>
        /// The distance from the top of the chart, in points.
        /// </summary>
        public double Top { get; }

        /// <summary>
        /// The width, in points.
        /// </summary>
        public double Width { get; }

        /// <summary>
        /// The height, in points.
        /// </summary>
        public double Height { get; }

        /// <summary>
        /// Deletes the point's value from the series.
        /// </summary>
        public void Delete()
        {
            _series.DeletePoint(_index);
        }
    }
}
