// Stand-in for Office's Microsoft.Office.Interop.Excel.XlFileFormat (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The file format of a workbook.
    /// </summary>
    public enum XlFileFormat
    {
        /// <summary>
        /// The default workbook format (.xlsx).
        /// </summary>
        xlWorkbookDefault = 51,

        /// <summary>
        /// An Excel workbook (.xlsx).
        /// </summary>
        xlOpenXMLWorkbook = 51,

        /// <summary>
        /// An Excel workbook with macros (.xlsm).
        /// </summary>
        xlOpenXMLWorkbookMacroEnabled = 52,

        /// <summary>
        /// An Excel template with macros (.xltm).
        /// </summary>
        xlOpenXMLTemplateMacroEnabled = 53,

        /// <summary>
        /// An Excel template (.xltx).
        /// </summary>
        xlOpenXMLTemplate = 54
    }
}
