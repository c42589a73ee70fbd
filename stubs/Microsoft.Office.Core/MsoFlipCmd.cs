// Stand-in for Office's Microsoft.Office.Core.MsoFlipCmd (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// How a shape is flipped (our code names no member: values pass through as Office gives them).
    /// </summary>
    public enum MsoFlipCmd
    {
    }
}
