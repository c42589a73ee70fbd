// Stand-in for Office's Microsoft.Office.Core.MsoReflectionType (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The reflection of a shape or text.
    /// </summary>
    public enum MsoReflectionType
    {
        /// <summary>
        /// No reflection.
        /// </summary>
        msoReflectionTypeNone = 0
    }
}
