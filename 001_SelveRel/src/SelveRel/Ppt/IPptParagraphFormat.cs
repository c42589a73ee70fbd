namespace SelveRel.Ppt
{
    /// <summary>
    /// The paragraph format of a text (wraps Microsoft.Office.Interop.PowerPoint.ParagraphFormat).
    /// </summary>
    public interface IPptParagraphFormat
    {
        /// <summary>
        /// Gets the bullet format of the paragraphs.
        /// </summary>
        IPptBulletFormat Bullet { get; }
    }
}
