// Stand-in for Office's Microsoft.Office.Core.MsoGradientColorType (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The colors of a gradient fill.
    /// </summary>
    public enum MsoGradientColorType
    {
        /// <summary>
        /// One color, shaded towards light or dark.
        /// </summary>
        msoGradientOneColor = 1,

        /// <summary>
        /// Two colors.
        /// </summary>
        msoGradientTwoColors = 2,

        /// <summary>
        /// A preset gradient.
        /// </summary>
        msoGradientPresetColors = 3
    }
}
