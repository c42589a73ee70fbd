// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.ThreeDFormat (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The 3-D formatting of a shape or of its text; it works as Office's shared ThreeDFormat does.
    /// </summary>
    public class ThreeDFormat : Microsoft.Office.Core.ThreeDFormat
    {
        /// <summary>
        /// Copies the 3-D formatting of <paramref name="source"/>.
        /// </summary>
        internal void CopyFrom(ThreeDFormat source)
        {
            Visible = source.Visible;
            Z = source.Z;
            RotationX = source.RotationX;
            RotationY = source.RotationY;
            RotationZ = source.RotationZ;
            BevelTopType = source.BevelTopType;
            BevelTopDepth = source.BevelTopDepth;
            BevelTopInset = source.BevelTopInset;
            BevelBottomType = source.BevelBottomType;
            PresetLightingDirection = source.PresetLightingDirection;
            PresetLightingSoftness = source.PresetLightingSoftness;
            PresetLighting = source.PresetLighting;
            LightAngle = source.LightAngle;
        }
    }
}
