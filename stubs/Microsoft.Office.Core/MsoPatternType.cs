// Stand-in for Office's Microsoft.Office.Core.MsoPatternType (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The pattern of a fill (our code names no member: values pass through as Office gives them).
    /// </summary>
    public enum MsoPatternType
    {
    }
}
