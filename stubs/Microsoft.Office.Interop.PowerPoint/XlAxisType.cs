// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.XlAxisType (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The kind of a chart axis.
    /// </summary>
    public enum XlAxisType
    {
        /// <summary>
        /// The category axis.
        /// </summary>
        xlCategory = 1,

        /// <summary>
        /// The value axis.
        /// </summary>
        xlValue = 2,

        /// <summary>
        /// The series axis.
        /// </summary>
        xlSeriesAxis = 3
    }
}
