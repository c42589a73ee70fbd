namespace SelveRel.Office
{
    /// <summary>
    /// Outcome of opening a document, as reported by IPptApplication.LastOpenStatus.
    /// </summary>
    public enum OfficeDocumentOpenStatus
    {
        Ok,
        BadFormat,
        FileNotFound,
        Failed
    }
}
