// Stand-in for Office's Microsoft.Office.Core.ReflectionFormat (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The reflection of a shape or text.
    /// </summary>
    public class ReflectionFormat
    {
        /// <summary>
        /// The kind of reflection.
        /// </summary>
        public MsoReflectionType Type { get; set; } = MsoReflectionType.msoReflectionTypeNone;
    }
}
