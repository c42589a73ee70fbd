// Stand-in for Office's Microsoft.Office.Interop.Word.XlCategoryType (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The scale type of a category axis.
    /// </summary>
    public enum XlCategoryType
    {
        /// <summary>xlAutomaticScale.</summary>
        xlAutomaticScale = -4105,

        /// <summary>xlCategoryScale.</summary>
        xlCategoryScale = 2,

        /// <summary>xlTimeScale.</summary>
        xlTimeScale = 3,
    }
}
