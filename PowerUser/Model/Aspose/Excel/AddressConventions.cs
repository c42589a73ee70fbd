namespace PowerUser.Model.Aspose.Excel
{
    /// <summary>
    /// The conventions in which the address of a range is written.
    /// </summary>
    public enum AddressConventions
    {
        /// <summary>
        /// Excel's relative A1 notation (e.g. A1:C4), as shown to the user.
        /// </summary>
        Excel
    }
}
