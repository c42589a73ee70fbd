// Stand-in for Office's Microsoft.Office.Core.ThreeDFormat (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The 3-D formatting of a shape or of text.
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
        /// The depth of the top bevel, in points.
        /// </summary>
        public float BevelTopDepth { get; set; }

        /// <summary>
        /// The inset of the top bevel, in points.
        /// </summary>
        public float BevelTopInset { get; set; }

        /// <summary>
        /// The bottom bevel.
        /// </summary>
        public MsoBevelType BevelBottomType { get; set; } = MsoBevelType.msoBevelNone;

        /// <summary>
        /// The direction the light comes from.
        /// </summary>
        public MsoPresetLightingDirection PresetLightingDirection { get; set; }

        /// <summary>
        /// The softness of the light.
        /// </summary>
        public MsoPresetLightingSoftness PresetLightingSoftness { get; set; }

        /// <summary>
        /// The lighting preset.
        /// </summary>
        public MsoLightRigType PresetLighting { get; set; }

        /// <summary>
        /// The angle of the light, in degrees.
        /// </summary>
        public float LightAngle { get; set; }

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
