// Stand-in for Office's Microsoft.Office.Core.MsoBackgroundStyleIndex (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The background style preset of a slide, master or layout.
    /// </summary>
    public enum MsoBackgroundStyleIndex
    {
        /// <summary>
        /// A mix of styles.
        /// </summary>
        msoBackgroundStyleMixed = -2,

        /// <summary>
        /// Not a preset style.
        /// </summary>
        msoBackgroundStyleNotAPreset = 0,

        /// <summary>
        /// Background style preset 1.
        /// </summary>
        msoBackgroundStylePreset1 = 1,

        /// <summary>
        /// Background style preset 2.
        /// </summary>
        msoBackgroundStylePreset2 = 2,

        /// <summary>
        /// Background style preset 3.
        /// </summary>
        msoBackgroundStylePreset3 = 3,

        /// <summary>
        /// Background style preset 4.
        /// </summary>
        msoBackgroundStylePreset4 = 4,

        /// <summary>
        /// Background style preset 5.
        /// </summary>
        msoBackgroundStylePreset5 = 5,

        /// <summary>
        /// Background style preset 6.
        /// </summary>
        msoBackgroundStylePreset6 = 6,

        /// <summary>
        /// Background style preset 7.
        /// </summary>
        msoBackgroundStylePreset7 = 7,

        /// <summary>
        /// Background style preset 8.
        /// </summary>
        msoBackgroundStylePreset8 = 8,

        /// <summary>
        /// Background style preset 9.
        /// </summary>
        msoBackgroundStylePreset9 = 9,

        /// <summary>
        /// Background style preset 10.
        /// </summary>
        msoBackgroundStylePreset10 = 10,

        /// <summary>
        /// Background style preset 11.
        /// </summary>
        msoBackgroundStylePreset11 = 11,

        /// <summary>
        /// Background style preset 12.
        /// </summary>
        msoBackgroundStylePreset12 = 12
    }
}
