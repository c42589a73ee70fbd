// Stand-in for Office's Microsoft.Office.Interop.Excel.XlXmlExportResult (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The result of an XML export (our code names no member: values pass through as Office gives them).
    /// </summary>
    public enum XlXmlExportResult
    {
    }
}
