// Stand-in for Office's Microsoft.Office.Core.SmartArt (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The SmartArt graphic of a shape.
    /// </summary>
    public class SmartArt
    {
    }
}
