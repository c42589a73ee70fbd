// Stand-in for Office's Microsoft.Office.Core.MsoTextUnderlineType (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The underline of text.
    /// </summary>
    public enum MsoTextUnderlineType
    {
        /// <summary>
        /// A mix of underlines.
        /// </summary>
        msoUnderlineMixed = -2,

        /// <summary>
        /// No underline.
        /// </summary>
        msoNoUnderline = 0,

        /// <summary>
        /// Words only.
        /// </summary>
        msoUnderlineWords = 1,

        /// <summary>
        /// A single line.
        /// </summary>
        msoUnderlineSingleLine = 2,

        /// <summary>
        /// A double line.
        /// </summary>
        msoUnderlineDoubleLine = 3,

        /// <summary>
        /// A heavy line.
        /// </summary>
        msoUnderlineHeavyLine = 4,

        /// <summary>
        /// A dotted line.
        /// </summary>
        msoUnderlineDottedLine = 5,

        /// <summary>
        /// A heavy dotted line.
        /// </summary>
        msoUnderlineDottedHeavyLine = 6,

        /// <summary>
        /// A dashed line.
        /// </summary>
        msoUnderlineDashLine = 7,

        /// <summary>
        /// A heavy dashed line.
        /// </summary>
        msoUnderlineDashHeavyLine = 8,

        /// <summary>
        /// A long-dashed line.
        /// </summary>
        msoUnderlineDashLongLine = 9,

        /// <summary>
        /// A heavy long-dashed line.
        /// </summary>
        msoUnderlineDashLongHeavyLine = 10,

        /// <summary>
        /// A dot-dash line.
        /// </summary>
        msoUnderlineDotDashLine = 11,

        /// <summary>
        /// A heavy dot-dash line.
        /// </summary>
        msoUnderlineDotDashHeavyLine = 12,

        /// <summary>
        /// A dot-dot-dash line.
        /// </summary>
        msoUnderlineDotDotDashLine = 13,

        /// <summary>
        /// A heavy dot-dot-dash line.
        /// </summary>
        msoUnderlineDotDotDashHeavyLine = 14,

        /// <summary>
        /// A wavy line.
        /// </summary>
        msoUnderlineWavyLine = 15,

        /// <summary>
        /// A heavy wavy line.
        /// </summary>
        msoUnderlineWavyHeavyLine = 16,

        /// <summary>
        /// A double wavy line.
        /// </summary>
        msoUnderlineWavyDoubleLine = 17
    }
}
