// Stand-in for Aspose's Aspose.Cells.Charts.SeriesCollection (Aspose.Cells is paid and not used here).
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using C = DocumentFormat.OpenXml.Drawing.Charts;

namespace Aspose.Cells.Charts
{
    /// <summary>
    /// The series of a chart, each with the chart type of the plot that holds it.
    /// </summary>
    public class SeriesCollection : IEnumerable<Series>
    {
        private readonly List<Series> _series;

        internal SeriesCollection(ChartPart part)
        {
            var plotArea = part.ChartSpace?.GetFirstChild<C.Chart>()?.PlotArea;
            _series = plotArea?.ChildElements
                          .SelectMany(plot => plot.ChildElements
                              .Where(child => child.LocalName == "ser")
                              .Select(series => new Series(ChartTypes.Of(plot, series))))
                          .ToList()
                      ?? new List<Series>();
        }

        /// <summary>
        /// Enumerates the series.
        /// </summary>
        public IEnumerator<Series> GetEnumerator()
        {
            return _series.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
