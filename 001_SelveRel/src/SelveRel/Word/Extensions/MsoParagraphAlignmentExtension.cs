/*
 * Maps the Office core paragraph alignment enum onto Word's paragraph alignment enum, one member
 * at a time; any value without a case throws ArgumentOutOfRangeException.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;

namespace SelveRel.Word.Extensions
{
    public static class MsoParagraphAlignmentExtension
    {
        public static WdParagraphAlignment ConvertToWordEnum(this MsoParagraphAlignment alignment)
        {
            switch (alignment)
            {
                // Mixed alignment has no single Word counterpart, so it falls back to left, the
                // same result as msoAlignLeft.
                case MsoParagraphAlignment.msoAlignMixed:
                    return WdParagraphAlignment.wdAlignParagraphLeft;
                case MsoParagraphAlignment.msoAlignLeft:
                    return WdParagraphAlignment.wdAlignParagraphLeft;
                case MsoParagraphAlignment.msoAlignCenter:
                    return WdParagraphAlignment.wdAlignParagraphCenter;
                case MsoParagraphAlignment.msoAlignRight:
                    return WdParagraphAlignment.wdAlignParagraphRight;
                case MsoParagraphAlignment.msoAlignJustify:
                    return WdParagraphAlignment.wdAlignParagraphJustify;
                case MsoParagraphAlignment.msoAlignDistribute:
                    return WdParagraphAlignment.wdAlignParagraphDistribute;
                case MsoParagraphAlignment.msoAlignJustifyLow:
                    return WdParagraphAlignment.wdAlignParagraphJustifyLow;
                // Thai distribute becomes Word's Thai justify. Apart from mixed, this is the only
                // pair whose member names differ.
                case MsoParagraphAlignment.msoAlignThaiDistribute:
                    return WdParagraphAlignment.wdAlignParagraphThaiJustify;
                // Any value outside the listed members, such as an integer cast to the enum,
                // throws; there is no default alignment.
                default:
                    throw new ArgumentOutOfRangeException(nameof(alignment), alignment, null);
            }
        }
    }
}
