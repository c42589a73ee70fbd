/*
 * Selects the primary or secondary axis set for the chart's axis lookups.
 */
namespace SelveRel.Office.Charts
{
    public enum AxisGroup
    {
        Primary,
        Secondary
    }
}
