// Stand-in for Office's Microsoft.Office.Interop.Excel.ModelChanges (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The changes made to the data model of a workbook.
    /// </summary>
    public class ModelChanges
    {
    }
}
