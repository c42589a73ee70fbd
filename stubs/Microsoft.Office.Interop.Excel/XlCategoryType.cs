// Stand-in for Office's Microsoft.Office.Interop.Excel.XlCategoryType (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The kind of a category axis.
    /// </summary>
    public enum XlCategoryType
    {
        /// <summary>
        /// Data grouped by arbitrary categories.
        /// </summary>
        xlCategoryScale = 2,

        /// <summary>
        /// Data grouped by time.
        /// </summary>
        xlTimeScale = 3,

        /// <summary>
        /// Excel chooses the kind.
        /// </summary>
        xlAutomaticScale = -4105
    }
}
