namespace SelveRel.Ppt
{
    /// <summary>
    /// The headers and footers of a slide (wraps Microsoft.Office.Interop.PowerPoint.HeadersFooters).
    /// </summary>
    public interface IPptHeadersFooters
    {
    }
}
