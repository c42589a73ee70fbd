// Stand-in for Office's Microsoft.Office.Core.MsoHorizontalAnchor (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The horizontal anchor of text in a text frame (our code names no member: values pass through as Office gives them).
    /// </summary>
    public enum MsoHorizontalAnchor
    {
    }
}
