using System;
using Aspose.Cells;

namespace PuCommon.Model.Aspose
{
    /// <summary>
    /// Reads a workbook file with Aspose.Cells: its sheets, their ranges, and pictures of them.
    /// </summary>
    public class AsposeWorkbookReader : IDisposable
    {
        private readonly Workbook _workbook;

        /// <summary>
        /// Opens a workbook file.
        /// </summary>
        /// <param name="workbookPath">The path of the workbook file.</param>
        public AsposeWorkbookReader(string workbookPath)
        {
            _workbook = new Workbook(workbookPath);
        }

        /// <summary>
        /// Tells whether the workbook has a sheet with a name (case-insensitive).
        /// </summary>
        /// <param name="sheetName">The name of the sheet.</param>
        /// <returns>Whether the sheet exists.</returns>
        public bool HasWorksheet(string sheetName)
        {
            return _workbook.Worksheets[sheetName] != null;
        }

        /// <summary>
        /// Gets the last row of a sheet that holds a value.
        /// </summary>
        /// <param name="sheetName">The name of the sheet.</param>
        /// <returns>The 0-based row, or -1 when the sheet holds no value.</returns>
        public int GetMaxDataRow(string sheetName)
        {
            return _workbook.Worksheets[sheetName].Cells.MaxDataRow;
        }

        /// <summary>
        /// Gets a range of a sheet.
        /// </summary>
        /// <param name="sheetName">The name of the sheet.</param>
        /// <param name="rangeAddress">The address of the range ("A6:B11").</param>
        /// <returns>The range.</returns>
        public Range GetRange(string sheetName, string rangeAddress)
        {
            return _workbook.Worksheets[sheetName].Cells.CreateRange(rangeAddress);
        }

        /// <summary>
        /// Gets an exporter of the workbook's ranges as PNG pictures.
        /// </summary>
        /// <returns>The exporter.</returns>
        public IWorkbookExporter GetImageExporter()
        {
            return new AsposeToPngImageWorkbookExporter(_workbook);
        }

        /// <summary>
        /// Closes the workbook.
        /// </summary>
        public void Dispose()
        {
            _workbook.Dispose();
        }
    }
}
