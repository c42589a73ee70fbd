// Stand-in for Office's Microsoft.Office.Core.MsoAutoShapeType (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The geometry of an AutoShape.
    /// </summary>
    public enum MsoAutoShapeType
    {
        /// <summary>
        /// A rectangle.
        /// </summary>
        msoShapeRectangle = 1
    }
}
