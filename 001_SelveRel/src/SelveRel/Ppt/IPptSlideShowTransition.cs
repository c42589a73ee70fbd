namespace SelveRel.Ppt
{
    /// <summary>
    /// The slide show transition of a slide (wraps Microsoft.Office.Interop.PowerPoint.SlideShowTransition).
    /// </summary>
    public interface IPptSlideShowTransition
    {
    }
}
