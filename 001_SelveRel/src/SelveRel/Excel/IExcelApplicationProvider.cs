namespace SelveRel.Excel
{
    /// <summary>
    /// Gives the Excel application the add-in runs in.
    /// </summary>
    public interface IExcelApplicationProvider
    {
        /// <summary>
        /// Gets the Excel application.
        /// </summary>
        IExcelApplication Application_Excel { get; }
    }
}
