// Stand-in for Office's Microsoft.Office.Interop.Word.XlErrorBarDirection (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The axis direction of error bars.
    /// </summary>
    public enum XlErrorBarDirection
    {
        /// <summary>xlChartX.</summary>
        xlChartX = -4168,

        /// <summary>xlChartY.</summary>
        xlChartY = 1,
    }
}
