namespace SelveRel.Office
{
    /// <summary>
    /// Identifies which Office host an object belongs to, or None.
    /// </summary>
    public enum OfficeApplication
    {
        None,
        PowerPoint,
        Excel,
        Word
    }
}
