// Stand-in for Office's Microsoft.Office.Interop.Excel.XlCutCopyMode (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The cut or copy mode of the application (our code names no member: values pass through as Office gives them).
    /// </summary>
    public enum XlCutCopyMode
    {
    }
}
