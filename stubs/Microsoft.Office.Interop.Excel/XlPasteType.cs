// Stand-in for Office's Microsoft.Office.Interop.Excel.XlPasteType (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// What part of the copied cells is pasted.
    /// </summary>
    public enum XlPasteType
    {
        /// <summary>
        /// The formats.
        /// </summary>
        xlPasteFormats = -4122,

        /// <summary>
        /// The formulas and the number formats.
        /// </summary>
        xlPasteFormulasAndNumberFormats = 11,

        /// <summary>
        /// The values and the number formats.
        /// </summary>
        xlPasteValuesAndNumberFormats = 12,

        /// <summary>
        /// Everything.
        /// </summary>
        xlPasteAll = -4104
    }
}
