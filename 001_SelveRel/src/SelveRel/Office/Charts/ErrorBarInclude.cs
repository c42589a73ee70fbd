/*
 * Which sides of each point error bars cover, for ApplyErrorBar.
 */
namespace SelveRel.Office.Charts
{
    public enum ErrorBarInclude
    {
        ErrorBarIncludeNone,
        ErrorBarIncludeBoth,
        ErrorBarIncludePlusValues,
        ErrorBarIncludeMinusValues
    }
}
