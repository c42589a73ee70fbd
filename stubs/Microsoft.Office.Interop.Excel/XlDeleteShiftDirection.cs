// Stand-in for Office's Microsoft.Office.Interop.Excel.XlDeleteShiftDirection (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// How the cells around deleted cells move.
    /// </summary>
    public enum XlDeleteShiftDirection
    {
        /// <summary>
        /// The cells to the right move left.
        /// </summary>
        xlShiftToLeft = -4159,

        /// <summary>
        /// The cells below move up.
        /// </summary>
        xlShiftUp = -4162
    }
}
