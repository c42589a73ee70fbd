// Stand-in for Office's Microsoft.Office.Interop.Excel.XlFormatConditionType (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The kind of a conditional format.
    /// </summary>
    public enum XlFormatConditionType
    {
        /// <summary>
        /// A formula decides.
        /// </summary>
        xlExpression = 2
    }
}
