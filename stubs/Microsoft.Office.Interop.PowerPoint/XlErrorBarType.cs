// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.XlErrorBarType (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// How the size of error bars is given.
    /// </summary>
    public enum XlErrorBarType
    {
        /// <summary>
        /// A fixed value.
        /// </summary>
        xlErrorBarTypeFixedValue = 1,

        /// <summary>
        /// A percentage.
        /// </summary>
        xlErrorBarTypePercent = 2,

        /// <summary>
        /// The standard error.
        /// </summary>
        xlErrorBarTypeStError = 4,

        /// <summary>
        /// The standard deviation.
        /// </summary>
        xlErrorBarTypeStDev = -4155,

        /// <summary>
        /// Custom values.
        /// </summary>
        xlErrorBarTypeCustom = -4114
    }
}
