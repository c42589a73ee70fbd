// Stand-in for Office's Microsoft.Office.Core.MsoFillType (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The kind of a fill.
    /// </summary>
    public enum MsoFillType
    {
        /// <summary>
        /// A solid fill.
        /// </summary>
        msoFillSolid = 1,

        /// <summary>
        /// A pattern fill.
        /// </summary>
        msoFillPatterned = 2,

        /// <summary>
        /// A gradient fill.
        /// </summary>
        msoFillGradient = 3,

        /// <summary>
        /// A texture fill.
        /// </summary>
        msoFillTextured = 4,

        /// <summary>
        /// A picture fill.
        /// </summary>
        msoFillPicture = 6
    }
}
