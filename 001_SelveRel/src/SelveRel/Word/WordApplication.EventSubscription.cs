using SelveRel.Office;

namespace SelveRel.Word
{
    internal partial class WordApplication : IOfficeDocumentNotifiable
    {
        /// <summary>
        /// Follows the closing of documents, so that the active document stays right.
        /// </summary>
        private void SubscribeEvents()
        {
            // Every handler added here must be removed again in UnsubscribeEvents, or it keeps
            // running for closing documents after this wrapper is done.
            DocumentBeforeClose += ApplicationOnDocumentBeforeClose;
        }

        /// <summary>
        /// Stops following the documents (see <see cref="SubscribeEvents"/>).
        /// </summary>
        private void UnsubscribeEvents()
        {
            DocumentBeforeClose -= ApplicationOnDocumentBeforeClose;
        }
    }
}
