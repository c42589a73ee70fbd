/*
 * Translates the Office core text underline enum into Word's WdUnderline, pairing each line style
 * with its Word counterpart; values without a case throw ArgumentOutOfRangeException.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;

namespace SelveRel.Word.Extensions
{
    public static class MsoTextUnderlineTypeExtension
    {
        /// <summary>
        /// Despite the method name, the result is the Word interop enum, not an Office core one.
        /// </summary>
        public static WdUnderline ConvertToCoreEnum(this MsoTextUnderlineType underline)
        {
            switch (underline)
            {
                // A mixed underline becomes single, so converting a mixed value and applying it
                // gives the whole range one uniform single underline. Single line maps to the same
                // result.
                case MsoTextUnderlineType.msoUnderlineMixed: // = -2,
                    return WdUnderline.wdUnderlineSingle;
                // No underline is the only input that produces wdUnderlineNone.
                case MsoTextUnderlineType.msoNoUnderline: // = 0,
                    return WdUnderline.wdUnderlineNone;
                case MsoTextUnderlineType.msoUnderlineWords: // = 1,
                    return WdUnderline.wdUnderlineWords;
                case MsoTextUnderlineType.msoUnderlineSingleLine: // = 2,
                    return WdUnderline.wdUnderlineSingle;
                case MsoTextUnderlineType.msoUnderlineDoubleLine: // = 3,
                    return WdUnderline.wdUnderlineDouble;
                // Heavy line maps to Word's thick style, while the dotted, dashed and wavy heavy
                // variants map to members that keep a Heavy suffix.
                case MsoTextUnderlineType.msoUnderlineHeavyLine: // = 4,
                    return WdUnderline.wdUnderlineThick;
                case MsoTextUnderlineType.msoUnderlineDottedLine: // = 5,
                    return WdUnderline.wdUnderlineDotted;
                case MsoTextUnderlineType.msoUnderlineDottedHeavyLine: // = 6,
                    return WdUnderline.wdUnderlineDottedHeavy;
                case MsoTextUnderlineType.msoUnderlineDashLine: // = 7,
                    return WdUnderline.wdUnderlineDash;
                case MsoTextUnderlineType.msoUnderlineDashHeavyLine: // = 8,
                    return WdUnderline.wdUnderlineDashHeavy;
                case MsoTextUnderlineType.msoUnderlineDashLongLine: // = 9,
                    return WdUnderline.wdUnderlineDashLong;
                case MsoTextUnderlineType.msoUnderlineDashLongHeavyLine: // = 10,
                    return WdUnderline.wdUnderlineDashLongHeavy;
                case MsoTextUnderlineType.msoUnderlineDotDashLine: // = 11,
                    return WdUnderline.wdUnderlineDotDash;
                case MsoTextUnderlineType.msoUnderlineDotDashHeavyLine: // = 12,
                    return WdUnderline.wdUnderlineDotDashHeavy;
                case MsoTextUnderlineType.msoUnderlineDotDotDashLine: // = 13,
                    return WdUnderline.wdUnderlineDotDotDash;
                case MsoTextUnderlineType.msoUnderlineDotDotDashHeavyLine: // = 14,
                    return WdUnderline.wdUnderlineDotDotDashHeavy;
                case MsoTextUnderlineType.msoUnderlineWavyLine: // = 15,
                    return WdUnderline.wdUnderlineWavy;
                case MsoTextUnderlineType.msoUnderlineWavyHeavyLine: // = 16,
                    return WdUnderline.wdUnderlineWavyHeavy;
                case MsoTextUnderlineType.msoUnderlineWavyDoubleLine: // = 17,
                    return WdUnderline.wdUnderlineWavyDouble;
                // The trailing "= n" notes only record the numeric enum values. The switch matches
                // on members, so these numbers play no part in the result, and any unlisted value
                // throws here.
                default:
                    throw new ArgumentOutOfRangeException(nameof(underline), underline, null);
            }
        }
    }
}
