// Stand-in for Office's Microsoft.Office.Interop.Excel.TextFrame2 (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The text frame of an Excel shape with its text; it works as Office's shared TextFrame2 does.
    /// </summary>
    public class TextFrame2 : Microsoft.Office.Core.TextFrame2
    {
    }
}
