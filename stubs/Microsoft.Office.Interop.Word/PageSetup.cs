// Stand-in for Office's Microsoft.Office.Interop.Word.PageSetup (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The page setup of a document (our code only passes it on).
    /// </summary>
    public class PageSetup
    {
        /// <summary>
        /// The page width in points (Letter, Word's default: 8.5 inches).
        /// </summary>
        public float PageWidth { get; set; } = 612;

        /// <summary>
        /// The page height in points (Letter, Word's default: 11 inches).
        /// </summary>
        public float PageHeight { get; set; } = 792;
    }
}
