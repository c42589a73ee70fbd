/*
 * Names the kind of axis a chart axis lookup asks for.
 */
namespace SelveRel.Office.Charts
{
    public enum AxisType
    {
        Category,
        SeriesAxis,
        Value,
    }
}
