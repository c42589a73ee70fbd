// Stand-in for Office's Microsoft.Office.Interop.Word.XlAxisType (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The type of a chart axis.
    /// </summary>
    public enum XlAxisType
    {
        /// <summary>xlCategory.</summary>
        xlCategory = 1,

        /// <summary>xlValue.</summary>
        xlValue = 2,

        /// <summary>xlSeriesAxis.</summary>
        xlSeriesAxis = 3,
    }
}
