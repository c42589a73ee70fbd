// Stand-in for Office's Microsoft.Office.Interop.Excel.AppEvents_SheetLensGalleryRenderCompleteEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Handles the application's SheetLensGalleryRenderComplete event: occurs when a callout gallery's icons finish rendering.
    /// </summary>
    public delegate void AppEvents_SheetLensGalleryRenderCompleteEventHandler(object Sh);
}
