namespace SelveRel.Ppt
{
    /// <summary>
    /// A slide master (wraps Microsoft.Office.Interop.PowerPoint.Master).
    /// </summary>
    public interface IPptMaster
    {
    }
}
