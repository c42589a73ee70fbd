/*
 * How error bar length is sized, chosen per ApplyErrorBar call.
 */
namespace SelveRel.Office.Charts
{
    public enum ErrorBarType
    {
        ErrorBarTypeStDev,
        ErrorBarTypeCustom,
        ErrorBarTypeFixedValue,
        ErrorBarTypePercent,
        ErrorBarTypeStError
    }
}
