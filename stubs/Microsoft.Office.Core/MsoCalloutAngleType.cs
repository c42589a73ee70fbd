// Stand-in for Office's Microsoft.Office.Core.MsoCalloutAngleType (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The angle of a callout line (our code names no member: values pass through as Office gives them).
    /// </summary>
    public enum MsoCalloutAngleType
    {
    }
}
