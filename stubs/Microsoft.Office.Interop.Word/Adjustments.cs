// Stand-in for Office's Microsoft.Office.Interop.Word.Adjustments (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The adjustment values (handle positions) of an AutoShape: they work as PowerPoint's do.
    /// </summary>
    public class Adjustments : PowerPoint.Adjustments
    {
        internal Adjustments()
        {
        }
    }
}
