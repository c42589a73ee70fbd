// Stand-in for Office's Microsoft.Office.Core.MsoBevelType (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The bevel of a 3-D shape.
    /// </summary>
    public enum MsoBevelType
    {
        /// <summary>
        /// No bevel.
        /// </summary>
        msoBevelNone = 1
    }
}
