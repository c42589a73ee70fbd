// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.PpPlaceholderType (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The kind of a placeholder.
    /// </summary>
    public enum PpPlaceholderType
    {
        /// <summary>
        /// A title.
        /// </summary>
        ppPlaceholderTitle = 1,

        /// <summary>
        /// A body.
        /// </summary>
        ppPlaceholderBody = 2,

        /// <summary>
        /// A centered title.
        /// </summary>
        ppPlaceholderCenterTitle = 3,

        /// <summary>
        /// A vertical title.
        /// </summary>
        ppPlaceholderVerticalTitle = 5,

        /// <summary>
        /// A picture.
        /// </summary>
        ppPlaceholderPicture = 18
    }
}
