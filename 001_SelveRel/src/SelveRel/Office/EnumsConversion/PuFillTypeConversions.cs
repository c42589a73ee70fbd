/*
 * Converts between the Office fill type enum and PuFillType by casting the integer value. Both
 * enums must use the same numbers, and a value with no match comes through as a bare number.
 */
namespace SelveRel.Office.EnumsConversion
{
    public static class PuFillTypeConversions
    {
        public static PuFillType ToPuFillType(this Microsoft.Office.Core.MsoFillType fillType)
        {
            return (PuFillType)fillType;
        }

        public static Microsoft.Office.Core.MsoFillType ToOfficeFillType(this PuFillType fillType)
        {
            return (Microsoft.Office.Core.MsoFillType)fillType;
        }
    }
}
