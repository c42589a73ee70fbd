namespace PowerUser.Model.Services
{
    /// <summary>
    /// Listens to the documents being opened, closed or renamed, to keep one scope of services per document.
    /// </summary>
    public interface IDocumentStateListener
    {
        /// <summary>
        /// A document was opened.
        /// </summary>
        /// <param name="documentId">The document identifier.</param>
        void DocumentOpened(string documentId);

        /// <summary>
        /// A document was closed.
        /// </summary>
        /// <param name="documentId">The document identifier.</param>
        void DocumentClosed(string documentId);

        /// <summary>
        /// A document got a new identifier (saved under another name).
        /// </summary>
        /// <param name="oldId">The former identifier.</param>
        /// <param name="newId">The new identifier.</param>
        void DocumentIdChanged(string oldId, string newId);
    }
}
