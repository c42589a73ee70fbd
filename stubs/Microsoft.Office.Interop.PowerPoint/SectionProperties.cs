// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.SectionProperties (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The sections of a presentation.
    /// </summary>
    public class SectionProperties
    {
    }
}
