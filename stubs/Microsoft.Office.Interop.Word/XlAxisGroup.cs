// Stand-in for Office's Microsoft.Office.Interop.Word.XlAxisGroup (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The axis group (primary or secondary) of a chart axis.
    /// </summary>
    public enum XlAxisGroup
    {
        /// <summary>xlPrimary.</summary>
        xlPrimary = 1,

        /// <summary>xlSecondary.</summary>
        xlSecondary = 2,
    }
}
