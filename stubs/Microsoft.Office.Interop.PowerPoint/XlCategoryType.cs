// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.XlCategoryType (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The kind of a category axis.
    /// </summary>
    public enum XlCategoryType
    {
        /// <summary>
        /// Categories.
        /// </summary>
        xlCategoryScale = 2,

        /// <summary>
        /// Dates.
        /// </summary>
        xlTimeScale = 3,

        /// <summary>
        /// Chosen from the data.
        /// </summary>
        xlAutomaticScale = -4105
    }
}
