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

        /// <summary>
        /// The left margin in points (Word's default: one inch).
        /// </summary>
        public float LeftMargin { get; set; } = 72;

        /// <summary>
        /// The top margin in points (Word's default: one inch).
        /// </summary>
        public float TopMargin { get; set; } = 72;
    }
}
