// Stand-in for Office's Microsoft.Office.Interop.Word.WdUnderline (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The kind of underline of a font.
    /// </summary>
    public enum WdUnderline
    {
        /// <summary>wdUnderlineNone.</summary>
        wdUnderlineNone = 0,

        /// <summary>wdUnderlineSingle.</summary>
        wdUnderlineSingle = 1,

        /// <summary>wdUnderlineWords.</summary>
        wdUnderlineWords = 2,

        /// <summary>wdUnderlineDouble.</summary>
        wdUnderlineDouble = 3,

        /// <summary>wdUnderlineDotted.</summary>
        wdUnderlineDotted = 4,

        /// <summary>wdUnderlineThick.</summary>
        wdUnderlineThick = 6,

        /// <summary>wdUnderlineDash.</summary>
        wdUnderlineDash = 7,

        /// <summary>wdUnderlineDotDash.</summary>
        wdUnderlineDotDash = 9,

        /// <summary>wdUnderlineDotDotDash.</summary>
        wdUnderlineDotDotDash = 10,

        /// <summary>wdUnderlineWavy.</summary>
        wdUnderlineWavy = 11,

        /// <summary>wdUnderlineDottedHeavy.</summary>
        wdUnderlineDottedHeavy = 20,

        /// <summary>wdUnderlineDashHeavy.</summary>
        wdUnderlineDashHeavy = 23,

        /// <summary>wdUnderlineDotDashHeavy.</summary>
        wdUnderlineDotDashHeavy = 25,

        /// <summary>wdUnderlineDotDotDashHeavy.</summary>
        wdUnderlineDotDotDashHeavy = 26,

        /// <summary>wdUnderlineWavyHeavy.</summary>
        wdUnderlineWavyHeavy = 27,

        /// <summary>wdUnderlineDashLong.</summary>
        wdUnderlineDashLong = 39,

        /// <summary>wdUnderlineWavyDouble.</summary>
        wdUnderlineWavyDouble = 43,

        /// <summary>wdUnderlineDashLongHeavy.</summary>
        wdUnderlineDashLongHeavy = 55,
    }
}
