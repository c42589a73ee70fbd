namespace SelveRel.Word
{
    /// <summary>
    /// Gives the Word application the add-in runs in.
    /// </summary>
    public interface IWordApplicationProvider
    {
        /// <summary>
        /// Gets the Word application.
        /// </summary>
        IWordApplication Application_Word { get; }
    }
}
