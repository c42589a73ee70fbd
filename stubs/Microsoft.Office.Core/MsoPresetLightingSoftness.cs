// Stand-in for Office's Microsoft.Office.Core.MsoPresetLightingSoftness (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The softness of the light on a 3-D shape (our code names no member: values pass through as Office gives them).
    /// </summary>
    public enum MsoPresetLightingSoftness
    {
    }
}
