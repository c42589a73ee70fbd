// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.LinkFormat (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The link of a linked object.
    /// </summary>
    public class LinkFormat
    {
    }
}
