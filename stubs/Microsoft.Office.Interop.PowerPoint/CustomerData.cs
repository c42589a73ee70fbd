// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.CustomerData (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The custom XML parts stored with a master, slide or shape.
    /// </summary>
    public class CustomerData
    {
        /// <summary>
        /// Adds an empty custom XML part.
        /// </summary>
        public CustomXMLPart Add()
        {
            return new CustomXMLPart();
        }
    }
}
