// Stand-in for Office's Microsoft.Office.Interop.Excel.XlDirection (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A direction on the sheet.
    /// </summary>
    public enum XlDirection
    {
        /// <summary>
        /// Down.
        /// </summary>
        xlDown = -4121,

        /// <summary>
        /// Up.
        /// </summary>
        xlUp = -4162
    }
}
