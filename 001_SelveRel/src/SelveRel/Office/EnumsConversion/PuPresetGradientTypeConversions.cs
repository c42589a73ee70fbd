/*
 * Converts preset gradient types between Office and PuPresetGradientType by casting the integer
 * value. It relies on both enums sharing numbering, and nothing checks that an incoming value is a
 * defined member.
 */
namespace SelveRel.Office.EnumsConversion
{
    public static class PuPresetGradientTypeConversions
    {
        public static PuPresetGradientType ToPuPresetGradientType(this Microsoft.Office.Core.MsoPresetGradientType presetGradientType)
        {
            return (PuPresetGradientType)presetGradientType;
        }

        public static Microsoft.Office.Core.MsoPresetGradientType ToOfficePresetGradientType(this PuPresetGradientType presetGradientType)
        {
            return (Microsoft.Office.Core.MsoPresetGradientType)presetGradientType;
        }
    }
}
