// Stand-in for Office's Microsoft.Office.Interop.Word.XlErrorBarInclude (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Which error bar parts are shown.
    /// </summary>
    public enum XlErrorBarInclude
    {
        /// <summary>xlErrorBarIncludeNone.</summary>
        xlErrorBarIncludeNone = -4142,

        /// <summary>xlErrorBarIncludeBoth.</summary>
        xlErrorBarIncludeBoth = 1,

        /// <summary>xlErrorBarIncludePlusValues.</summary>
        xlErrorBarIncludePlusValues = 2,

        /// <summary>xlErrorBarIncludeMinusValues.</summary>
        xlErrorBarIncludeMinusValues = 3,
    }
}
