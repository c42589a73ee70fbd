// Stand-in for Office's Microsoft.Office.Interop.Word.ThreeDFormat (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The 3-D formatting of a shape or of its text; it works as Office's shared ThreeDFormat does.
    /// </summary>
    public class ThreeDFormat : Microsoft.Office.Core.ThreeDFormat
    {
        internal ThreeDFormat()
        {
        }
    }
}
