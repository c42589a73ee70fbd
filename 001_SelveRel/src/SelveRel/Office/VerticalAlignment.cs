namespace SelveRel.Office
{
    /// <summary>
    /// Vertical alignment for IOfficeShape.SetVerticalAlignment; Top is its only member.
    /// </summary>
    public enum VerticalAlignment
    {
        Top
    }
}
