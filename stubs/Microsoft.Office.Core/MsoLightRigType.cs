// Stand-in for Office's Microsoft.Office.Core.MsoLightRigType (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The lighting preset of a 3-D shape (our code names no member: values pass through as Office gives them).
    /// </summary>
    public enum MsoLightRigType
    {
    }
}
