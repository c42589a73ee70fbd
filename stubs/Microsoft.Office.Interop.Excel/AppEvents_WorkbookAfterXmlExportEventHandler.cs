// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_WorkbookAfterXmlExportEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's WorkbookAfterXmlExport event: occurs after data of a workbook is exported through an XML map.
    /// </summary>
    public delegate void AppEvents_WorkbookAfterXmlExportEventHandler(Workbook Wb, XmlMap Map, string Url, XlXmlExportResult Result);
}
