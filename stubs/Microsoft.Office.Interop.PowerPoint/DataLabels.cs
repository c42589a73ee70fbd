// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.DataLabels (Office can't run here).
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The data labels of a chart series, one per point.
    /// </summary>
    public class DataLabels : IEnumerable
    {
        private readonly List<DataLabel> _labels;

        /// <summary>
        /// Initializes the collection of the given labels.
        /// </summary>
        internal DataLabels(List<DataLabel> labels)
        {
            _labels = labels;
        }

        /// <summary>
        /// The font of the labels.
        /// </summary>
        public ChartFont Font { get; } = new ChartFont();

        /// <summary>
        /// The number format of the labels (that of the first label).
        /// </summary>
        public string NumberFormat => _labels.Count > 0 ? _labels[0].NumberFormat : "General";

        /// <summary>
        /// Enumerates the labels.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _labels.GetEnumerator();
        }
    }
}
