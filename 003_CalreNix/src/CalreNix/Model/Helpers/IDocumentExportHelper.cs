using SelveRel.Word;

namespace CalreNix.Model.Helpers
{
    /// <summary>
    /// Exports Word documents to pictures.
    /// </summary>
    public interface IDocumentExportHelper
    {
        /// <summary>
        /// Saves the first page of the document as a PNG picture of the given height.
        /// </summary>
        /// <param name="document">The document.</param>
        /// <param name="destinationFile">The picture file to write.</param>
        /// <param name="scaleHeight">The height of the picture, in pixels.</param>
        void ExportToPNG(IWordDocument document, string destinationFile, int scaleHeight);
    }
}
