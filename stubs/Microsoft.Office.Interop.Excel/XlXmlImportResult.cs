// Stand-in for Office's Microsoft.Office.Interop.Excel.XlXmlImportResult (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Excel's result of importing XML data into a workbook's XML map: imported, truncated, or refused by the map's schema.
    /// </summary>
    public enum XlXmlImportResult
    {
    }
}
