// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Axis (Office can't run here).
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// An axis of a chart.
    /// </summary>
    public class Axis
    {
        private readonly AxisTitle _axisTitle = new AxisTitle();

        /// <summary>
        /// Whether the axis shows a title.
        /// </summary>
        public bool HasTitle { get; set; }

        /// <summary>
        /// The title of the axis.
        /// </summary>
        public AxisTitle AxisTitle => HasTitle ? _axisTitle : throw new COMException("The axis has no title.");

        /// <summary>
        /// The lowest value of a value axis.
        /// </summary>
        public double MinimumScale { get; set; }

        /// <summary>
        /// The highest value of a value axis.
        /// </summary>
        public double MaximumScale { get; set; } = 1;

        /// <summary>
        /// The kind of a category axis.
        /// </summary>
        public XlCategoryType CategoryType { get; set; } = XlCategoryType.xlAutomaticScale;

        /// <summary>
        /// The tick-mark labels of the axis.
        /// </summary>
        public TickLabels TickLabels { get; } = new TickLabels();

        /// <summary>
        /// The formatting of the axis.
        /// </summary>
        public ChartFormat Format { get; } = new ChartFormat();
    }
}
