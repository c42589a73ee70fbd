// Stand-in for Office's Microsoft.Office.Interop.Excel.XlProtectedViewCloseReason (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Why a Protected View window closes (our code names no member: values pass through as Office gives them).
    /// </summary>
    public enum XlProtectedViewCloseReason
    {
    }
}
