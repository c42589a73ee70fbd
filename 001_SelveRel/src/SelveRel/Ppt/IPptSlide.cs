namespace SelveRel.Ppt
{
    /// <summary>
    /// A PowerPoint slide (wraps Microsoft.Office.Interop.PowerPoint.Slide).
    /// </summary>
    public interface IPptSlide
    {
    }
}
