// Stand-in for Office's Microsoft.Office.Interop.Word.WdSelectionType (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// What the selection holds.
    /// </summary>
    public enum WdSelectionType
    {
        /// <summary>
        /// An inline shape.
        /// </summary>
        wdSelectionInlineShape = 7,

        /// <summary>
        /// A floating shape.
        /// </summary>
        wdSelectionShape = 8,

        /// <summary>
        /// An insertion point: nothing is selected.
        /// </summary>
        wdSelectionIP = 1
    }
}
