// Stand-in for Office's Microsoft.Office.Core.MsoColorType (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// How a color is specified.
    /// </summary>
    public enum MsoColorType
    {
        /// <summary>
        /// A mix of color types.
        /// </summary>
        msoColorTypeMixed = -2,

        /// <summary>
        /// A red-green-blue value.
        /// </summary>
        msoColorTypeRGB = 1,

        /// <summary>
        /// A color of the color scheme (theme).
        /// </summary>
        msoColorTypeScheme = 2,

        /// <summary>
        /// The automatic color (named by the Word wrapper; Office documents no number for it).
        /// </summary>
        msoColorTypeAuto = 101
    }
}
