// Stand-in for Office's Microsoft.Office.Interop.Excel.XlUnderlineStyle (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The underline of a font.
    /// </summary>
    public enum XlUnderlineStyle
    {
        /// <summary>
        /// No underline.
        /// </summary>
        xlUnderlineStyleNone = -4142
    }
}
