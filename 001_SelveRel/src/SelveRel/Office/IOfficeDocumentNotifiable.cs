/*
 * Receives the full name of a document that was closed.
 */
namespace SelveRel.Office
{
    public interface IOfficeDocumentNotifiable
    {
        void NotifyDocumentClosed(string documentFullName);
    }
}
