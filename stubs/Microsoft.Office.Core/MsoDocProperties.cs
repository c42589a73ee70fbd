// Stand-in for Office's Microsoft.Office.Core.MsoDocProperties (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The type of a document property's value.
    /// </summary>
    public enum MsoDocProperties
    {
        /// <summary>
        /// Text.
        /// </summary>
        msoPropertyTypeString = 4
    }
}
