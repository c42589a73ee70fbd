namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Constants shared by the add-ins.
    /// </summary>
    public static class PuConstants
    {
        /// <summary>
        /// The filter of a file dialog that lists the files Excel opens: workbooks and templates, with or without macros.
        /// </summary>
        public const string ANY_SUPPORTED_EXCEL_FILE_FILTER = "Excel files (*.xlsx;*.xlsm;*.xlsb;*.xls;*.xltx;*.xltm;*.xlt)|*.xlsx;*.xlsm;*.xlsb;*.xls;*.xltx;*.xltm;*.xlt";
    }
}
