namespace SelveRel.Ppt
{
    /// <summary>
    /// An animation effect (wraps Microsoft.Office.Interop.PowerPoint.Effect).
    /// </summary>
    public interface IPptEffect
    {
    }
}
