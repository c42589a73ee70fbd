// Stand-in for Office's Word chart axis, the object behind the Microsoft.Office.Interop.Word.Axis interface (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// An axis of a chart: its scale, its tick labels, its title and its format.
    /// </summary>
    public class AxisClass : Axis
    {
        /// <summary>
        /// Gets the title of the axis.
        /// </summary>
        public AxisTitle AxisTitle { get; } = new AxisTitleClass();

        /// <summary>
        /// Gets or sets whether the axis shows its title.
        /// </summary>
        public bool HasTitle { get; set; }

        /// <summary>
        /// Gets or sets the largest value of the axis.
        /// </summary>
        public double MaximumScale { get; set; }

        /// <summary>
        /// Gets or sets the smallest value of the axis.
        /// </summary>
        public double MinimumScale { get; set; }

        /// <summary>
        /// Gets the tick labels of the axis.
        /// </summary>
        public TickLabels TickLabels { get; } = new TickLabels();

        /// <summary>
        /// Gets or sets the scale type of the category axis, read through the Axis interface as an XlCategoryType.
        /// </summary>
        XlCategoryType Axis.CategoryType { get; set; } = XlCategoryType.xlAutomaticScale;

        /// <summary>
        /// Gets or sets the scale type of the category axis as its number (an XlCategoryType value), which a late-bound read answers, as in Word.
        /// </summary>
        public int CategoryType
        {
            get => (int)((Axis)this).CategoryType;
            set => ((Axis)this).CategoryType = (XlCategoryType)value;
        }

        /// <summary>
        /// Gets the format (line, text) of the axis.
        /// </summary>
        public ChartFormat Format { get; } = new ChartFormat();
    }
}
