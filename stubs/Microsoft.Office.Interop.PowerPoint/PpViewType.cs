// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.PpViewType (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The view shown in a document window pane.
    /// </summary>
    public enum PpViewType
    {
        /// <summary>
        /// The slide view.
        /// </summary>
        ppViewSlide = 1,

        /// <summary>
        /// The slide master view.
        /// </summary>
        ppViewSlideMaster = 2,

        /// <summary>
        /// The notes page view.
        /// </summary>
        ppViewNotesPage = 3,

        /// <summary>
        /// The handout master view.
        /// </summary>
        ppViewHandoutMaster = 4,

        /// <summary>
        /// The notes master view.
        /// </summary>
        ppViewNotesMaster = 5,

        /// <summary>
        /// The outline view.
        /// </summary>
        ppViewOutline = 6,

        /// <summary>
        /// The slide sorter view.
        /// </summary>
        ppViewSlideSorter = 7,

        /// <summary>
        /// The title master view.
        /// </summary>
        ppViewTitleMaster = 8,

        /// <summary>
        /// The normal view.
        /// </summary>
        ppViewNormal = 9,

        /// <summary>
        /// The print preview.
        /// </summary>
        ppViewPrintPreview = 10,

        /// <summary>
        /// The thumbnails pane.
        /// </summary>
        ppViewThumbnails = 11,

        /// <summary>
        /// The master thumbnails pane.
        /// </summary>
        ppViewMasterThumbnails = 12
    }
}
