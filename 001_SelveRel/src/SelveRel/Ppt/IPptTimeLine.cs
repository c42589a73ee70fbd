namespace SelveRel.Ppt
{
    /// <summary>
    /// The animation timeline of a slide (wraps Microsoft.Office.Interop.PowerPoint.TimeLine).
    /// </summary>
    public interface IPptTimeLine
    {
    }
}
