// Stand-in for Office's Microsoft.Office.Interop.Word.XlErrorBarType (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// How the error amount is given.
    /// </summary>
    public enum XlErrorBarType
    {
        /// <summary>xlErrorBarTypeCustom.</summary>
        xlErrorBarTypeCustom = -4114,

        /// <summary>xlErrorBarTypeStDev.</summary>
        xlErrorBarTypeStDev = -4155,

        /// <summary>xlErrorBarTypeFixedValue.</summary>
        xlErrorBarTypeFixedValue = 1,

        /// <summary>xlErrorBarTypePercent.</summary>
        xlErrorBarTypePercent = 2,

        /// <summary>xlErrorBarTypeStError.</summary>
        xlErrorBarTypeStError = 4,
    }
}
