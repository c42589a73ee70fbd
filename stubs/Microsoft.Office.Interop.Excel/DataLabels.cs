// Stand-in for Office's Microsoft.Office.Interop.Excel.DataLabels (Office can't run here).
using System.Collections;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The data labels of a chart series: the labels of its points that show one.
    /// </summary>
    public class DataLabels : IEnumerable
    {
        private readonly Points _points;

        internal DataLabels(Points points)
        {
            _points = points;
        }

        /// <summary>
        /// The font of the labels.
        /// </summary>
        public Font Font { get; } = new Font();

        /// <summary>
        /// The number format of the labels.
        /// </summary>
        public string NumberFormat { get; set; } = "General";

        /// <summary>
        /// Enumerates the labels of the points that show one.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _points.Cast<Point>().Where(point => point.HasDataLabel).Select(point => point.DataLabel).GetEnumerator();
        }
    }
}
