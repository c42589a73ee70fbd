// Stand-in for Aspose's Aspose.Cells.Workbook (Aspose.Cells is paid and not used here).
using System;
using System.IO;
using DocumentFormat.OpenXml.Packaging;

namespace Aspose.Cells
{
    /// <summary>
    /// A workbook file (.xlsx, .xlsm, .xltx, .xltm) read through the Open XML SDK: its sheets, cells, styles
    /// and charts. The file is read into memory; <see cref="Save"/> writes the workbook back to a file.
    /// </summary>
    public class Workbook : IDisposable
    {
        private readonly MemoryStream _stream;

        /// <summary>
        /// Opens a workbook file.
        /// </summary>
        public Workbook(string file)
        {
            _stream = new MemoryStream();
            using (var input = File.OpenRead(file))
            {
                input.CopyTo(_stream);
            }

            Document = SpreadsheetDocument.Open(_stream, true);
            Styles = new WorkbookStyles(Document.WorkbookPart);
            Worksheets = new WorksheetCollection(this);
        }

        /// <summary>
        /// The sheets of the workbook.
        /// </summary>
        public WorksheetCollection Worksheets { get; }

        internal SpreadsheetDocument Document { get; }

        internal WorkbookStyles Styles { get; }

        /// <summary>
        /// Writes the workbook, with its changes, to a file.
        /// </summary>
        public void Save(string fileName)
        {
            using (Document.Clone(fileName))
            {
            }
        }

        /// <summary>
        /// Closes the workbook.
        /// </summary>
        public void Dispose()
        {
            Document.Dispose();
            _stream.Dispose();
        }
    }
}
