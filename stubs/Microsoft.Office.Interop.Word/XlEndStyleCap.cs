// Stand-in for Office's Microsoft.Office.Interop.Word.XlEndStyleCap (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The end style of error bars.
    /// </summary>
    public enum XlEndStyleCap
    {
        /// <summary>xlCap.</summary>
        xlCap = 1,

        /// <summary>xlNoCap.</summary>
        xlNoCap = 2,
    }
}
