namespace SelveRel.Ppt
{
    /// <summary>
    /// A pane of a PowerPoint document window (wraps Microsoft.Office.Interop.PowerPoint.Pane).
    /// </summary>
    public interface IPptPane
    {
    }
}
