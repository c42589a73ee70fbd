using System.Drawing;

namespace PuCommon.Model.Aspose
{
    /// <summary>
    /// Exports ranges of a workbook as picture files.
    /// </summary>
    public interface IWorkbookExporter
    {
        /// <summary>
        /// The extension of the files written (with its dot).
        /// </summary>
        string DefaultFileExtension { get; }

        /// <summary>
        /// The size, in pixels, of the last picture exported or measured.
        /// </summary>
        Size LastExportedImageSize { get; }

        /// <summary>
        /// Gets the size of a range, in points, from its column widths and row heights.
        /// </summary>
        /// <param name="sheetName">The name of the sheet.</param>
        /// <param name="rangeAddress">The address of the range ("A1:C5").</param>
        /// <returns>The width and height of the range, in points.</returns>
        SizeF GetRangeSize(string sheetName, string rangeAddress);

        /// <summary>
        /// Writes a picture of a range to a file.
        /// </summary>
        /// <param name="filePath">The picture file to write.</param>
        /// <param name="sheetName">The name of the sheet.</param>
        /// <param name="rangeAddress">The address of the range ("A1:C5").</param>
        /// <param name="scaleHeight">The height of the picture, in pixels; the range's own height when not positive.</param>
        void ExportRange(string filePath, string sheetName, string rangeAddress, double scaleHeight);

        /// <summary>
        /// Reads the size of a picture file already exported into <see cref="LastExportedImageSize"/>.
        /// </summary>
        /// <param name="filePath">The picture file.</param>
        void CalculateImageSize(string filePath);
    }
}
