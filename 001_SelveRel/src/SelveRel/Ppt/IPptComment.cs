namespace SelveRel.Ppt
{
    /// <summary>
    /// A comment whose text is read-only and that can be deleted.
    /// </summary>
    public interface IPptComment
    {
        string Text { get; }

        void Delete();
    }
}
