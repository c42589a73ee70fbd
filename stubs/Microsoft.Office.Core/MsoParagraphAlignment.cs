// Stand-in for Office's Microsoft.Office.Core.MsoParagraphAlignment (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The horizontal alignment of a paragraph.
    /// </summary>
    public enum MsoParagraphAlignment
    {
        /// <summary>
        /// A mix of alignments.
        /// </summary>
        msoAlignMixed = -2,

        /// <summary>
        /// Left.
        /// </summary>
        msoAlignLeft = 1,

        /// <summary>
        /// Centered.
        /// </summary>
        msoAlignCenter = 2,

        /// <summary>
        /// Right.
        /// </summary>
        msoAlignRight = 3,

        /// <summary>
        /// Justified.
        /// </summary>
        msoAlignJustify = 4,

        /// <summary>
        /// Distributed.
        /// </summary>
        msoAlignDistribute = 5,

        /// <summary>
        /// Thai distributed.
        /// </summary>
        msoAlignThaiDistribute = 6,

        /// <summary>
        /// Justified low.
        /// </summary>
        msoAlignJustifyLow = 7
    }
}
