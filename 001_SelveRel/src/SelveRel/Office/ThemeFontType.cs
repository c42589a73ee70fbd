namespace SelveRel.Office
{
    /// <summary>
    /// Which theme fonts are meant: headings, body, all or unknown.
    /// </summary>
    public enum ThemeFontType
    {
        Unknown,
        All,
        Headings,
        Body
    }
}
