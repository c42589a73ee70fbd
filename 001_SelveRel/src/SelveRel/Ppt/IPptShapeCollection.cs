using System.Collections.Generic;

namespace SelveRel.Ppt
{
    /// <summary>
    /// The shapes of a slide (wraps Microsoft.Office.Interop.PowerPoint.Shapes).
    /// </summary>
    public interface IPptShapeCollection : IEnumerable<PptShape>
    {
    }
}
