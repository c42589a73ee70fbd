// Stand-in for Office's Microsoft.Office.Core.MsoDistributeCmd (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// How shapes are distributed (our code names no member: values pass through as Office gives them).
    /// </summary>
    public enum MsoDistributeCmd
    {
    }
}
