using System.Collections.Generic;

namespace SelveRel.Word
{
    /// <summary>
    /// The documents open in a Word application.
    /// </summary>
    public interface IWordDocumentCollection : IEnumerable<IWordDocument>
    {
        /// <summary>
        /// Gets the number of open documents.
        /// </summary>
        int Count { get; }
    }
}
