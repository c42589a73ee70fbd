// Stand-in for Office's Microsoft.Office.Core.ParagraphFormat2 (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The paragraph formatting of a text range.
    /// </summary>
    public class ParagraphFormat2
    {
        /// <summary>
        /// The horizontal alignment of the paragraphs.
        /// </summary>
        public MsoParagraphAlignment Alignment { get; set; } = MsoParagraphAlignment.msoAlignLeft;
    }
}
