// Stand-in for Office's Microsoft.Office.Interop.Word.WdParagraphAlignment (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The alignment of a paragraph.
    /// </summary>
    public enum WdParagraphAlignment
    {
        /// <summary>wdAlignParagraphLeft.</summary>
        wdAlignParagraphLeft = 0,

        /// <summary>wdAlignParagraphCenter.</summary>
        wdAlignParagraphCenter = 1,

        /// <summary>wdAlignParagraphRight.</summary>
        wdAlignParagraphRight = 2,

        /// <summary>wdAlignParagraphJustify.</summary>
        wdAlignParagraphJustify = 3,

        /// <summary>wdAlignParagraphDistribute.</summary>
        wdAlignParagraphDistribute = 4,

        /// <summary>wdAlignParagraphJustifyMed.</summary>
        wdAlignParagraphJustifyMed = 5,

        /// <summary>wdAlignParagraphJustifyHi.</summary>
        wdAlignParagraphJustifyHi = 7,

        /// <summary>wdAlignParagraphJustifyLow.</summary>
        wdAlignParagraphJustifyLow = 8,

        /// <summary>wdAlignParagraphThaiJustify.</summary>
        wdAlignParagraphThaiJustify = 9,
    }
}
