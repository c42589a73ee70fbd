using System.Collections.Generic;

namespace SelveRel.Ppt
{
    /// <summary>
    /// The shapes of a group.
    /// </summary>
    public interface IPptShapesEnumerable : IEnumerable<PptShape>
    {
    }
}
