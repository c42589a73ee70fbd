// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.CustomerData (Office can't run here).
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The custom XML parts stored with a master, slide or shape.
    /// </summary>
    public class CustomerData
    {
        private readonly List<CustomXMLPart> _parts = new List<CustomXMLPart>();

        /// <summary>
        /// Adds an empty custom XML part.
        /// </summary>
        public CustomXMLPart Add()
        {
            var part = new CustomXMLPart();
            _parts.Add(part);
            return part;
        }
    }
}
