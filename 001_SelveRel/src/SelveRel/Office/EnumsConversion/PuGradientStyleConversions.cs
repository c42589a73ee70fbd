/*
 * Converts gradient styles between Office and PuGradientStyle by integer cast in both directions.
 * Nothing is checked, so both enums must use the same numbering for the result to mean the same
 * style.
 */
namespace SelveRel.Office.EnumsConversion
{
    public static class PuGradientStyleConversions
    {
        public static PuGradientStyle ToPuGradientStyle(this Microsoft.Office.Core.MsoGradientStyle gradientStyle)
        {
            return (PuGradientStyle)gradientStyle;
        }

        public static Microsoft.Office.Core.MsoGradientStyle ToOfficeGradientStyle(this PuGradientStyle gradientStyle)
        {
            return (Microsoft.Office.Core.MsoGradientStyle)gradientStyle;
        }
    }
}
