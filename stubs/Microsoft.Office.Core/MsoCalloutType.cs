// Stand-in for Office's Microsoft.Office.Core.MsoCalloutType (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The kind of a callout (our code names no member: values pass through as Office gives them).
    /// </summary>
    public enum MsoCalloutType
    {
    }
}
