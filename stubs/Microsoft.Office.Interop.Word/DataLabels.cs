// Stand-in for Office's Microsoft.Office.Interop.Word.DataLabels (Office can't run here).
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The data labels of a chart series (one per point) and their common font and number format.
    /// </summary>
    public class DataLabels : IEnumerable<DataLabel>
    {
        private readonly List<Point> _points;

        internal DataLabels(List<Point> points)
        {
            _points = points;
        }

        /// <summary>
        /// Gets the font of the labels.
        /// </summary>
        public ChartFont Font { get; } = new ChartFont();

        /// <summary>
        /// Gets or sets the number format of the labels.
        /// </summary>
        public string NumberFormat { get; set; } = "General";

        /// <summary>
        /// Gets the number of labels.
        /// </summary>
        public int Count => _points.Count;

        /// <summary>
        /// Gets the label of the point at the given 1-based index.
        /// </summary>
        public DataLabel this[int Index] => _points[Index - 1].DataLabel;

        /// <summary>
        /// Returns an enumerator over the labels.
        /// </summary>
        public IEnumerator<DataLabel> GetEnumerator()
        {
            return _points.Select(p => p.DataLabel).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
