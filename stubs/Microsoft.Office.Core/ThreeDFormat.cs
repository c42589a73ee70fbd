// Stand-in for Office's Microsoft.Office.Core.ThreeDFormat (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The 3-D formatting of text.
    /// </summary>
    public class ThreeDFormat
    {
        /// <summary>
        /// Whether the 3-D effect is visible.
        /// </summary>
        public MsoTriState Visible { get; set; } = MsoTriState.msoFalse;

        /// <summary>
        /// The top bevel.
        /// </summary>
        public MsoBevelType BevelTopType { get; set; } = MsoBevelType.msoBevelNone;

        /// <summary>
        /// The bottom bevel.
        /// </summary>
        public MsoBevelType BevelBottomType { get; set; } = MsoBevelType.msoBevelNone;

        /// <summary>
        /// The rotation around the x-axis, in degrees.
        /// </summary>
        public float RotationX { get; set; }

        /// <summary>
        /// The rotation around the y-axis, in degrees.
        /// </summary>
        public float RotationY { get; set; }

        /// <summary>
        /// The rotation around the z-axis, in degrees.
        /// </summary>
        public float RotationZ { get; set; }

        /// <summary>
        /// The position on the z-axis, in points.
        /// </summary>
        public float Z { get; set; }
    }
}
