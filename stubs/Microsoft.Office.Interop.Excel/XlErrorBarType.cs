// Stand-in for Office's Microsoft.Office.Interop.Excel.XlErrorBarType (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The range of error bars.
    /// </summary>
    public enum XlErrorBarType
    {
        /// <summary>
        /// A fixed-length bar.
        /// </summary>
        xlErrorBarTypeFixedValue = 1,

        /// <summary>
        /// A percentage of the value.
        /// </summary>
        xlErrorBarTypePercent = 2,

        /// <summary>
        /// The standard error.
        /// </summary>
        xlErrorBarTypeStError = 4,

        /// <summary>
        /// Custom amounts.
        /// </summary>
        xlErrorBarTypeCustom = -4114,

        /// <summary>
        /// A number of standard deviations.
        /// </summary>
        xlErrorBarTypeStDev = -4155
    }
}
