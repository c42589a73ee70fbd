// Stand-in for Office's Microsoft.Office.Interop.Word.ParagraphFormat (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The paragraph formatting of a text (the stand-in keeps one for a whole text).
    /// </summary>
    public class ParagraphFormat
    {
        internal ParagraphFormat()
        {
        }

        /// <summary>
        /// The alignment of the paragraphs.
        /// </summary>
        public WdParagraphAlignment Alignment { get; set; } = WdParagraphAlignment.wdAlignParagraphLeft;
    }
}
