// Stand-in for Aspose's Aspose.Cells.Charts.ChartCollection (Aspose.Cells is paid and not used here).
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using C = DocumentFormat.OpenXml.Drawing.Charts;

namespace Aspose.Cells.Charts
{
    /// <summary>
    /// The charts of a sheet, in the order of its drawing, indexed from 0.
    /// </summary>
    public class ChartCollection
    {
        private readonly List<Chart> _charts;

        internal ChartCollection(DrawingsPart drawing)
        {
            _charts = drawing?.WorksheetDrawing?.Descendants<C.ChartReference>()
                          .Select(reference => drawing.GetPartById(reference.Id) as ChartPart)
                          .Where(part => part != null)
                          .Select(part => new Chart(part))
                          .ToList()
                      ?? new List<Chart>();
        }

        /// <summary>
        /// The chart at a 0-based index.
        /// </summary>
        public Chart this[int index] => _charts[index];
    }
}
