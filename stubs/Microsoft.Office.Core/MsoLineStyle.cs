// Stand-in for Office's Microsoft.Office.Core.MsoLineStyle (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The compound style of a line (our code names no member: values pass through as Office gives them).
    /// </summary>
    public enum MsoLineStyle
    {
    }
}
