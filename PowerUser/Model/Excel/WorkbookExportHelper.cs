using Microsoft.Office.Interop.Excel;
using PuCommon.Model.Aspose;
using SelveRel.Excel;

namespace PowerUser.Model.Excel
{
    /// <summary>
    /// Exports ranges of workbooks as pictures.
    /// </summary>
    public static class WorkbookExportHelper
    {
        /// <summary>
        /// Exports a range of a saved workbook as a PNG picture of a given height.
        /// </summary>
        /// <param name="workbook">The workbook (read from its file).</param>
        /// <param name="worksheet">The sheet of the range.</param>
        /// <param name="range">The range.</param>
        /// <param name="pngFilePath">The picture file to write.</param>
        /// <param name="scaleHeight">The height of the picture, in pixels.</param>
        public static void ExportToPNG(IExcelWorkbook workbook, Worksheet worksheet, Range range, string pngFilePath, int scaleHeight)
        {
            using (var asposeWorkbook = new global::Aspose.Cells.Workbook(workbook.FullName))
            {
                new AsposeToPngImageWorkbookExporter(asposeWorkbook).ExportRange(pngFilePath, worksheet.Name, range.get_Address(), scaleHeight);
            }
        }
    }
}
