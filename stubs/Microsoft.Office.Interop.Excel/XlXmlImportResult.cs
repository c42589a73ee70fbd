// Stand-in for Office's Microsoft.Office.Interop.Excel.XlXmlImportResult (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The result of an XML import (our code names no member: values pass through as Office gives them).
    /// </summary>
    public enum XlXmlImportResult
    {
    }
}
