// Stand-in for Office's Microsoft.Office.Core.MsoLanguageID (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// A language (our code names no member: values pass through as Office gives them).
    /// </summary>
    public enum MsoLanguageID
    {
    }
}
