namespace SelveRel.Ppt
{
    /// <summary>
    /// An animation sequence of a slide (wraps Microsoft.Office.Interop.PowerPoint.Sequence); enumerates its effects.
    /// </summary>
    public interface IPptSequence
    {
    }
}
