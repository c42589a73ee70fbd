// Stand-in for Office's Microsoft.Office.Interop.Excel.XlReferenceStyle (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The style of cell references.
    /// </summary>
    public enum XlReferenceStyle
    {
        /// <summary>
        /// A1 references.
        /// </summary>
        xlA1 = 1,

        /// <summary>
        /// R1C1 references.
        /// </summary>
        xlR1C1 = -4150
    }
}
