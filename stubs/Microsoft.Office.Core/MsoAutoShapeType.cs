// Stand-in for Office's Microsoft.Office.Core.MsoAutoShapeType (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The geometry of an AutoShape (our code names no member: values pass through as Office gives them).
    /// </summary>
    public enum MsoAutoShapeType
    {
    }
}
