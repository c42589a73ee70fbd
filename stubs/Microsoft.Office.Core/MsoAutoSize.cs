// Stand-in for Office's Microsoft.Office.Core.MsoAutoSize (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// How a text frame sizes itself to its text (our code names no member: values pass through as Office gives them).
    /// </summary>
    public enum MsoAutoSize
    {
    }
}
