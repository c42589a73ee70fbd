// Stand-in for Office's Microsoft.Office.Interop.Word.WdColor (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// A color as a red-green-blue value.
    /// </summary>
    public enum WdColor
    {
        /// <summary>
        /// Black.
        /// </summary>
        wdColorBlack = 0
    }
}
