// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Ruler (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The ruler of a text frame.
    /// </summary>
    public class Ruler
    {
        /// <summary>
        /// The outline levels of the ruler.
        /// </summary>
        public RulerLevels Levels { get; } = new RulerLevels();
    }
}
