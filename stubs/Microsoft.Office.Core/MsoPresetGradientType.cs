// Stand-in for Office's Microsoft.Office.Core.MsoPresetGradientType (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The preset of a gradient fill (our code names no member: values pass through as Office gives them).
    /// </summary>
    public enum MsoPresetGradientType
    {
    }
}
