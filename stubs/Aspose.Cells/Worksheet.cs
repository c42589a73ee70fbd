// Stand-in for Aspose's Aspose.Cells.Worksheet (Aspose.Cells is paid and not used here).
using DocumentFormat.OpenXml.Packaging;

namespace Aspose.Cells
{
    /// <summary>
    /// A sheet of a workbook: its cells and its charts (a chart sheet has its chart and no cells).
    /// </summary>
    public class Worksheet
    {
        private readonly OpenXmlPart _part;
        private Cells _cells;
        private Aspose.Cells.Charts.ChartCollection _charts;

        /// <summary>
        /// Name is read-only here; in Aspose.Cells, setting it renames the sheet.
        /// </summary>
        internal Worksheet(Workbook workbook, string name, OpenXmlPart part)
        {
            Workbook = workbook;
            Name = name;
            _part = part;
        }

        /// <summary>
        /// The name of the sheet.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// The cells of the sheet.
        /// </summary>
        public Cells Cells => _cells ?? (_cells = new Cells(this, (_part as WorksheetPart)?.Worksheet));

        /// <summary>
        /// The charts of the sheet, in the order of its drawing.
        /// </summary>
        public Aspose.Cells.Charts.ChartCollection Charts => _charts ?? (_charts = new Aspose.Cells.Charts.ChartCollection(
            (_part as WorksheetPart)?.DrawingsPart ?? (_part as ChartsheetPart)?.DrawingsPart));

        internal Workbook Workbook { get; }
    }
}
