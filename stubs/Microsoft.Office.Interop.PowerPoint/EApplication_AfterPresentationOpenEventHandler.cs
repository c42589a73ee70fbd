// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.EApplication_AfterPresentationOpenEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// Handles the opening of a presentation, after it opened.
    /// </summary>
    public delegate void EApplication_AfterPresentationOpenEventHandler(Presentation Pres);
}
