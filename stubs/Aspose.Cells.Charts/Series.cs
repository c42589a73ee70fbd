// Stand-in for Aspose's Aspose.Cells.Charts.Series (Aspose.Cells is paid and not used here).
namespace Aspose.Cells.Charts
{
    /// <summary>
    /// A series of a chart.
    /// </summary>
    public class Series
    {
        internal Series(ChartType type)
        {
            Type = type;
        }

        /// <summary>
        /// The chart type the series is drawn as.
        /// </summary>
        public ChartType Type { get; }
    }
}
