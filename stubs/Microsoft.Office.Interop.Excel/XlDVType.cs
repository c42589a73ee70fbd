// Stand-in for Office's Microsoft.Office.Interop.Excel.XlDVType (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The kind of a data validation.
    /// </summary>
    public enum XlDVType
    {
        /// <summary>
        /// A value from a list.
        /// </summary>
        xlValidateList = 3
    }
}
