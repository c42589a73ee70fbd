// Stand-in for Office's Microsoft.Office.Interop.Excel.XlXmlExportResult (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Excel's result of exporting the data of a workbook's XML map: exported, or refused by the map's schema.
    /// </summary>
    public enum XlXmlExportResult
    {
    }
}
