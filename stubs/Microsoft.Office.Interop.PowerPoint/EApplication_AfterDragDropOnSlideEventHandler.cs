// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.EApplication_AfterDragDropOnSlideEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// Handles a drag and drop onto a slide.
    /// </summary>
    public delegate void EApplication_AfterDragDropOnSlideEventHandler(Slide Sld, float X, float Y);
}
