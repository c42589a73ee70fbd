// Stand-in for Office's Microsoft.Office.Interop.Word.Point (Office can't run here).
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// A point of a chart series: its bounds and its data label.
    /// </summary>
    public class Point
    {
        private readonly List<Point> _seriesPoints;

        internal Point(List<Point> seriesPoints)
        {
            _seriesPoints = seriesPoints;
        }

        /// <summary>
        /// Gets or sets whether the point shows its data label.
        /// </summary>
        public bool HasDataLabel { get; set; }

        /// <summary>
        /// Gets the data label of the point.
        /// </summary>
        public DataLabel DataLabel { get; } = new DataLabel();

        /// <summary>
        /// Gets or sets the left of the point, in points (nothing is laid out here).
        /// </summary>
        public double Left { get; set; }

        /// <summary>
        /// Gets or sets the top of the point, in points (nothing is laid out here).
        /// </summary>
        public double Top { get; set; }

        /// <summary>
        /// Gets or sets the width of the point, in points (nothing is laid out here).
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// Gets or sets the height of the point, in points (nothing is laid out here).
        /// </summary>
        public double Height { get; set; }

        /// <summary>
        /// Deletes the point from its series.
        /// </summary>
        public void Delete()
        {
            _seriesPoints.Remove(this);
        }
    }
}
