// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.PpBulletType (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The kind of a paragraph bullet.
    /// </summary>
    public enum PpBulletType
    {
        /// <summary>
        /// No bullet.
        /// </summary>
        ppBulletNone = 0,

        /// <summary>
        /// A character bullet.
        /// </summary>
        ppBulletUnnumbered = 1,

        /// <summary>
        /// A picture bullet.
        /// </summary>
        ppBulletPicture = 3
    }
}
