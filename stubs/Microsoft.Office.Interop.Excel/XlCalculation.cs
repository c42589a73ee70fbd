// Stand-in for Office's Microsoft.Office.Interop.Excel.XlCalculation (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The calculation mode of the application.
    /// </summary>
    public enum XlCalculation
    {
        /// <summary>
        /// Excel controls recalculation.
        /// </summary>
        xlCalculationAutomatic = -4105,

        /// <summary>
        /// Only when asked.
        /// </summary>
        xlCalculationManual = -4135
    }
}
