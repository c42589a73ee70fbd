using System.Collections.Generic;

namespace SelveRel.Ppt
{
    /// <summary>
    /// A range of slides (wraps Microsoft.Office.Interop.PowerPoint.SlideRange).
    /// </summary>
    public interface IPptSlideRange : IEnumerable<IPptSlide>
    {
    }
}
