using System.Collections.Generic;

namespace SelveRel.Ppt
{
    /// <summary>
    /// The slides of a presentation.
    /// </summary>
    public interface IPptSlideCollection : IEnumerable<IPptSlide>
    {
    }
}
