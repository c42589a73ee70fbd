// Stand-in for Office's Microsoft.Office.Core.MsoAppLanguageID (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// Which language setting of the application.
    /// </summary>
    public enum MsoAppLanguageID
    {
        /// <summary>
        /// The language of the user interface.
        /// </summary>
        msoLanguageIDUI = 2
    }
}
