// Stand-in for Office's Microsoft.Office.Interop.Word.WdSaveFormat (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The file format a document is saved in (our code names no member).
    /// </summary>
    public enum WdSaveFormat
    {
        /// <summary>
        /// A Word template with macros (.dotm).
        /// </summary>
        wdFormatXMLTemplateMacroEnabled = 15
    }
}
