namespace SelveRel.Office
{
    /// <summary>
    /// Overflow choice for IOfficeShape.SetVerticalOverflow; Overflow is its only member.
    /// </summary>
    public enum VerticalOverflow
    {
        Overflow
    }
}
