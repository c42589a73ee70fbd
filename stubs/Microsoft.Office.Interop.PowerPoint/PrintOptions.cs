// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.PrintOptions (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The print options of a presentation.
    /// </summary>
    public class PrintOptions
    {
    }
}
