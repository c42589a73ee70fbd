// Stand-in for Office's Microsoft.Office.Interop.Excel.ThreeDFormat (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The 3-D formatting of an Excel shape; it works as Office's shared ThreeDFormat does.
    /// </summary>
    public class ThreeDFormat : Microsoft.Office.Core.ThreeDFormat
    {
        internal ThreeDFormat()
        {
        }
    }
}
