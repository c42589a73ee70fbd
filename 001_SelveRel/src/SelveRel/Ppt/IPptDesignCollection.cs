using System.Collections.Generic;

namespace SelveRel.Ppt
{
    /// <summary>
    /// The designs of a presentation.
    /// </summary>
    public interface IPptDesignCollection : IEnumerable<IPptDesign>
    {
    }
}
