namespace PowerUser.Model.Excel
{
    /// <summary>
    /// A workbook as the workbook manager names it.
    /// </summary>
    public class PuWorkbook
    {
        /// <summary>
        /// Gets or sets the name of the workbook (its file name).
        /// </summary>
        public string Name { get; set; }
    }
}
