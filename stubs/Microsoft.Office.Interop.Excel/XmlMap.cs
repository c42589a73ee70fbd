// Stand-in for Office's Microsoft.Office.Interop.Excel.XmlMap (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// An XML map of a workbook.
    /// </summary>
    public class XmlMap
    {
    }
}
