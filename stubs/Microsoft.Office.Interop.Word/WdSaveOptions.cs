// Stand-in for Office's Microsoft.Office.Interop.Word.WdSaveOptions (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// What Word does with unsaved changes when a document closes.
    /// </summary>
    public enum WdSaveOptions
    {
        /// <summary>wdDoNotSaveChanges.</summary>
        wdDoNotSaveChanges = 0,
    }
}
