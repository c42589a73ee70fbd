using System.Drawing;

namespace ZalbeVik.Model.Format
{
    /// <summary>
    /// Reads the row styles of a styles workbook (sheet "Table styles", rows from 6, columns A and B) and keeps their previews.
    /// </summary>
    internal interface IRowStylesManager
    {
        /// <summary>Copies the workbook to the styles folder and loads its styles; false when the workbook doesn't follow the model.</summary>
        bool CreateRowStyles(string stylesWorkbookPath, out string actualWorkbookPath);

        /// <summary>Loads the styles of the workbook; false when it doesn't follow the model.</summary>
        bool LoadRowStyles(string stylesWorkbookPath);

        /// <summary>The style at the index, or null.</summary>
        RowStyle GetRowStyle(int index);

        /// <summary>The number of loaded styles.</summary>
        int Count { get; }

        /// <summary>The size of the styles' preview images.</summary>
        Size ImageSize { get; }
    }
}
