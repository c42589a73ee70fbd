/*
 * Converts a Word WdParagraphAlignment into the Office Core MsoParagraphAlignment with a single
 * stateless switch, and unmatched values throw.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;

namespace SelveRel.Word.Extensions
{
    public static class WdParagraphAlignmentExtension
    {
        /// <summary>
        /// Converts Interop WdParagraphAlignment to MsoParagraphAlignment.
        /// </summary>
        /// <param name="alignment">The alignment.</param>
        /// <returns>Core MsoParagraphAlignment Enum.</returns>
        public static MsoParagraphAlignment ConvertToCoreEnum(this WdParagraphAlignment alignment)
        {
            switch (alignment)
            {
                case WdParagraphAlignment.wdAlignParagraphLeft:
                    return MsoParagraphAlignment.msoAlignLeft;
                case WdParagraphAlignment.wdAlignParagraphCenter:
                    return MsoParagraphAlignment.msoAlignCenter;
                case WdParagraphAlignment.wdAlignParagraphRight:
                    return MsoParagraphAlignment.msoAlignRight;
                case WdParagraphAlignment.wdAlignParagraphJustify:
                    return MsoParagraphAlignment.msoAlignJustify;
                case WdParagraphAlignment.wdAlignParagraphDistribute:
                    return MsoParagraphAlignment.msoAlignDistribute;
                // The medium and high justify variants both collapse to msoAlignJustify, as plain
                // justify does, so the mapping is lossy: three Word values give the same Core
                // value and cannot be told apart afterwards.
                case WdParagraphAlignment.wdAlignParagraphJustifyMed:
                    return MsoParagraphAlignment.msoAlignJustify;
                case WdParagraphAlignment.wdAlignParagraphJustifyHi:
                    return MsoParagraphAlignment.msoAlignJustify;
                // Low justify, unlike medium and high, has its own Core member and stays distinct.
                case WdParagraphAlignment.wdAlignParagraphJustifyLow:
                    return MsoParagraphAlignment.msoAlignJustifyLow;
                case WdParagraphAlignment.wdAlignParagraphThaiJustify:
                    return MsoParagraphAlignment.msoAlignThaiDistribute;
                default:
                    // This constructor records both the parameter name and the offending value, so
                    // the exception shows which alignment had no mapping.
                    throw new ArgumentOutOfRangeException(nameof(alignment), alignment, null);
            }
        }
    }
}
