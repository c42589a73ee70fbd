using System.Collections.Generic;

namespace SelveRel.Ppt
{
    /// <summary>
    /// The presentations open in a PowerPoint application.
    /// </summary>
    public interface IPptPresentationCollection : IEnumerable<IPptPresentation>
    {
    }
}
