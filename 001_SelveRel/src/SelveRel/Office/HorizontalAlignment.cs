/*
 * Horizontal text alignment choices taken by IOfficeShape.SetHorizontalAlignment.
 */
namespace SelveRel.Office
{
    public enum HorizontalAlignment
    {
        Center,
        Left,
        Right
    }
}
