namespace SelveRel.Ppt
{
    /// <summary>
    /// A range of shapes (wraps Microsoft.Office.Interop.PowerPoint.ShapeRange).
    /// </summary>
    public interface IPptShapeRange
    {
    }
}
