// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.PpSaveAsFileType (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The file type a presentation is saved as.
    /// </summary>
    public enum PpSaveAsFileType
    {
        /// <summary>
        /// The default file type.
        /// </summary>
        ppSaveAsDefault = 11
    }
}
