/*
 * Maps pattern types between PuPatternType, the Office pattern enum and Aspose's PatternStyle by
 * integer cast. Only values coming from Aspose are checked; any other value is cast through
 * unchanged.
 */
using PuCommon.Model.Logging;

namespace SelveRel.Office.EnumsConversion
{
    public static class PuPatternTypeConversions
    {
        private const int MaxPatternType = 54;

        public static Microsoft.Office.Core.MsoPatternType ToOfficePatternType(this PuPatternType patternType)
        {
            return (Microsoft.Office.Core.MsoPatternType)patternType;
        }

        public static PuPatternType ToPuPatternType(this Microsoft.Office.Core.MsoPatternType patternType)
        {
            return (PuPatternType)patternType;
        }

        public static PuPatternType ToPuPatternType(this Aspose.Slides.PatternStyle patternType)
        {
            // Unknown and any value above 54 have no PuPatternType counterpart, so they are logged
            // at debug level and returned as PatternMixed. For example, 55 becomes PatternMixed,
            // while 54 is cast straight through.
            if (patternType == Aspose.Slides.PatternStyle.Unknown || (int)patternType > MaxPatternType)
            {
                LogHelper.Debug("Aspose pattern type does not match with possible pattern types: " + patternType.ToString());
                return PuPatternType.PatternMixed;
            }

            return (PuPatternType)patternType;
        }
    }
}
