// Stand-in for Aspose's Aspose.Cells.WorksheetCollection (Aspose.Cells is paid and not used here).
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using X = DocumentFormat.OpenXml.Spreadsheet;

namespace Aspose.Cells
{
    /// <summary>
    /// The sheets of a workbook, in order, indexed from 0 or by name.
    /// </summary>
    public class WorksheetCollection
    {
        private readonly List<Worksheet> _sheets;

        /// <summary>
        /// No sheets can be added or removed here, unlike in Aspose.Cells.
        /// </summary>
        internal WorksheetCollection(Workbook workbook)
        {
            var workbookPart = workbook.Document.WorkbookPart;
            _sheets = workbookPart.Workbook.Sheets?.Elements<X.Sheet>()
                          .Select(sheet => new Worksheet(workbook, sheet.Name?.Value ?? string.Empty, workbookPart.GetPartById(sheet.Id)))
                          .ToList()
                      ?? new List<Worksheet>();
        }

        /// <summary>
        /// The sheet at a 0-based index.
        /// </summary>
        public Worksheet this[int index] => _sheets[index];

        /// <summary>
        /// The sheet with a name (case-insensitive), or null.
        /// </summary>
        public Worksheet this[string sheetName] =>
            _sheets.FirstOrDefault(sheet => string.Equals(sheet.Name, sheetName, System.StringComparison.OrdinalIgnoreCase));
    }
}
