// Stand-in for Office's Microsoft.Office.Core.MsoTextureAlignment (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The alignment of a texture fill (our code names no member: values pass through as Office gives them).
    /// </summary>
    public enum MsoTextureAlignment
    {
    }
}
