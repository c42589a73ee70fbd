// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.EApplication_AfterNewPresentationEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// Handles the creation of a new presentation.
    /// </summary>
    public delegate void EApplication_AfterNewPresentationEventHandler(Presentation Pres);
}
