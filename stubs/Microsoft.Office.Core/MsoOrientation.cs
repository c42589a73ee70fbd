// Stand-in for Office's Microsoft.Office.Core.MsoOrientation (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The orientation of a page or slide (our code names no member: values pass through as Office gives them).
    /// </summary>
    public enum MsoOrientation
    {
    }
}
