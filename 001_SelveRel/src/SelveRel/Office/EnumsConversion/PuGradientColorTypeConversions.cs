/*
 * Casts in both directions between the Office gradient color type and PuGradientColorType. No
 * value is checked, so the two enums must give each member the same integer, or the result will be
 * a different or unnamed member.
 */
namespace SelveRel.Office.EnumsConversion
{
    public static class PuGradientColorTypeConversions
    {
        public static PuGradientColorType ToPuGradientColorType(this Microsoft.Office.Core.MsoGradientColorType gradientType)
        {
            return (PuGradientColorType)gradientType;
        }

        public static Microsoft.Office.Core.MsoGradientColorType ToOfficeGradientColorType(this PuGradientColorType gradientType)
        {
            return (Microsoft.Office.Core.MsoGradientColorType)gradientType;
        }
    }
}
