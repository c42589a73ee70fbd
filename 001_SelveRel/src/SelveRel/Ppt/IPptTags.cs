namespace SelveRel.Ppt
{
    /// <summary>
    /// The tags (name/value pairs) of a PowerPoint object (wraps Microsoft.Office.Interop.PowerPoint.Tags).
    /// </summary>
    public interface IPptTags
    {
        /// <summary>
        /// Gets the value of a tag; false (and the default value) when there is no such tag.
        /// </summary>
        bool TryGetValue(string name, out string value, string defaultValue = "");
    }
}
