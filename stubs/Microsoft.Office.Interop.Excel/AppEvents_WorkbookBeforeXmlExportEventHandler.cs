// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforeXmlExportEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's WorkbookBeforeXmlExport event: occurs before data of a workbook is exported through an XML map.
    /// </summary>
    public delegate void AppEvents_WorkbookBeforeXmlExportEventHandler(Workbook Wb, XmlMap Map, string Url, ref bool Cancel);
}
