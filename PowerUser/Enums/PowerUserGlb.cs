namespace PowerUser.Enums
{
    /// <summary>
    /// The names Power-user gives the Office applications.
    /// </summary>
    public static class PowerUserGlb
    {
        /// <summary>
        /// The name of Excel.
        /// </summary>
        public const string ExcelName = "Excel";
    }
}
