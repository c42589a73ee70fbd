// Stand-in for Aspose's Aspose.Cells.Charts.Chart (Aspose.Cells is paid and not used here).
using DocumentFormat.OpenXml.Packaging;

namespace Aspose.Cells.Charts
{
    /// <summary>
    /// A chart of a sheet: its series and the shapes drawn over it.
    /// </summary>
    public class Chart
    {
        internal Chart(ChartPart part)
        {
            NSeries = new SeriesCollection(part);
            Shapes = new Drawing.ShapeCollection(part);
        }

        /// <summary>
        /// The series of the chart.
        /// </summary>
        public SeriesCollection NSeries { get; }

        /// <summary>
        /// The shapes drawn over the chart.
        /// </summary>
        public Drawing.ShapeCollection Shapes { get; }
    }
}
