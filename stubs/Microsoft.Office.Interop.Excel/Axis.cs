// Stand-in for Office's Microsoft.Office.Interop.Excel.Axis (Office can't run here).
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// An axis of a chart.
    /// </summary>
    public class Axis
    {
        private readonly AxisTitle _axisTitle = new AxisTitle();

        internal Axis()
        {
        }

        /// <summary>
        /// The minimum of a value axis.
        /// </summary>
        public double MinimumScale { get; set; }

        /// <summary>
        /// The maximum of a value axis.
        /// </summary>
        public double MaximumScale { get; set; }

        /// <summary>
        /// The kind of a category axis.
        /// </summary>
        public XlCategoryType CategoryType { get; set; } = XlCategoryType.xlAutomaticScale;

        /// <summary>
        /// The tick-mark labels of the axis.
        /// </summary>
        public TickLabels TickLabels { get; } = new TickLabels();

        /// <summary>
        /// The formatting (line) of the axis.
        /// </summary>
        public ChartFormat Format { get; } = new ChartFormat();

        /// <summary>
        /// Whether the axis shows a title.
        /// </summary>
        public bool HasTitle { get; set; }

        /// <summary>
        /// The title of the axis; only an axis that shows a title has one.
        /// </summary>
        public AxisTitle AxisTitle => HasTitle ? _axisTitle : throw new COMException("The axis has no title.");
    }
}
