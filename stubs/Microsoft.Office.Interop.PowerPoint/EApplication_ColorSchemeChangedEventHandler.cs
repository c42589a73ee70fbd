// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.EApplication_ColorSchemeChangedEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// Handles the change of the color scheme of slides.
    /// </summary>
    public delegate void EApplication_ColorSchemeChangedEventHandler(SlideRange SldRange);
}
