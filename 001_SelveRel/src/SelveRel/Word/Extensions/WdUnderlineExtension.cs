/*
 * Converts Word underline styles into the Office Core MsoTextUnderlineType with one stateless
 * switch. Each of the 18 handled styles maps to a different Core value, so no two Word styles
 * collapse together. Any other value throws ArgumentOutOfRangeException with the parameter name
 * and the value.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;

namespace SelveRel.Word.Extensions
{
    /// <summary>
    /// A wrapper class which holds all extension Methods for the Word Office Enum WdUnderline.
    /// </summary>
    public static class WdUnderlineExtension
    {
        /// <summary>
        /// Converts Interop WdUnderline to MsoTextUnderlineType.
        /// </summary>
        /// <param name="underline">The underline.</param>
        /// <returns>Core MsoTextUnderlineType Enum.</returns>
        public static MsoTextUnderlineType ConvertToCoreEnum(this WdUnderline underline)
        {
            // Most cases pair members by matching words, with a "Line" suffix added on the Core
            // side; for example wdUnderlineDashLong becomes msoUnderlineDashLongLine. The
            // exceptions are noted below.
            switch (underline)
            {
                case WdUnderline.wdUnderlineNone:
                    return MsoTextUnderlineType.msoNoUnderline;
                case WdUnderline.wdUnderlineSingle:
                    return MsoTextUnderlineType.msoUnderlineSingleLine;
                // Words underline takes no "Line" suffix and becomes msoUnderlineWords.
                case WdUnderline.wdUnderlineWords:
                    return MsoTextUnderlineType.msoUnderlineWords;
                case WdUnderline.wdUnderlineDouble:
                    return MsoTextUnderlineType.msoUnderlineDoubleLine;
                case WdUnderline.wdUnderlineDotted:
                    return MsoTextUnderlineType.msoUnderlineDottedLine;
                // Word's "Thick" corresponds to the Core "Heavy" naming, so wdUnderlineThick
                // becomes msoUnderlineHeavyLine. The Word styles that already say Heavy keep their
                // own heavy Core members.
                case WdUnderline.wdUnderlineThick:
                    return MsoTextUnderlineType.msoUnderlineHeavyLine;
                case WdUnderline.wdUnderlineDash:
                    return MsoTextUnderlineType.msoUnderlineDashLine;
                case WdUnderline.wdUnderlineDotDash:
                    return MsoTextUnderlineType.msoUnderlineDotDashLine;
                case WdUnderline.wdUnderlineDotDotDash:
                    return MsoTextUnderlineType.msoUnderlineDotDotDashLine;
                case WdUnderline.wdUnderlineWavy:
                    return MsoTextUnderlineType.msoUnderlineWavyLine;
                case WdUnderline.wdUnderlineWavyHeavy:
                    return MsoTextUnderlineType.msoUnderlineWavyHeavyLine;
                case WdUnderline.wdUnderlineDottedHeavy:
                    return MsoTextUnderlineType.msoUnderlineDottedHeavyLine;
                case WdUnderline.wdUnderlineDashHeavy:
                    return MsoTextUnderlineType.msoUnderlineDashHeavyLine;
                case WdUnderline.wdUnderlineDotDashHeavy:
                    return MsoTextUnderlineType.msoUnderlineDotDashHeavyLine;
                case WdUnderline.wdUnderlineDotDotDashHeavy:
                    return MsoTextUnderlineType.msoUnderlineDotDotDashHeavyLine;
                case WdUnderline.wdUnderlineDashLong:
                    return MsoTextUnderlineType.msoUnderlineDashLongLine;
                case WdUnderline.wdUnderlineDashLongHeavy:
                    return MsoTextUnderlineType.msoUnderlineDashLongHeavyLine;
                case WdUnderline.wdUnderlineWavyDouble:
                    return MsoTextUnderlineType.msoUnderlineWavyDoubleLine;
                default:
                    // Reached by any value outside the 18 cases, including integers cast to
                    // WdUnderline that match no member.
                    throw new ArgumentOutOfRangeException(nameof(underline), underline, null);
            }
        }
    }
}
