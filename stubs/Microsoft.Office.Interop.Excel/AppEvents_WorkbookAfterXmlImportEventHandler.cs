// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_WorkbookAfterXmlImportEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's WorkbookAfterXmlImport event: occurs after data is imported into a workbook through an XML map.
    /// </summary>
    public delegate void AppEvents_WorkbookAfterXmlImportEventHandler(Workbook Wb, XmlMap Map, bool IsRefresh, XlXmlImportResult Result);
}
