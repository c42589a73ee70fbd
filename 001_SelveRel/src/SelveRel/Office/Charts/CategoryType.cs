/*
 * Scale kinds for a category axis, used by IOfficeAxis.CategoryType.
 */
namespace SelveRel.Office.Charts
{
    public enum CategoryType
    {
        AutomaticScale,
        CategoryScale,
        TimeScale
    }
}
