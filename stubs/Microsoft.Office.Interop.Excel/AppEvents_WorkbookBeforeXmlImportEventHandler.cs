// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforeXmlImportEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's WorkbookBeforeXmlImport event: occurs before data is imported into a workbook through an XML map.
    /// </summary>
    public delegate void AppEvents_WorkbookBeforeXmlImportEventHandler(Workbook Wb, XmlMap Map, string Url, bool IsRefresh, ref bool Cancel);
}
