// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Designs (Office can't run here).
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The designs of a presentation, indexed from 1.
    /// </summary>
    public class Designs : IEnumerable
    {
        /// <summary>
        /// The number of designs.
        /// </summary>
        public int Count => Items.Count;

        /// <summary>
        /// The design at the given 1-based index.
        /// </summary>
        public Design this[int Index] => Index >= 1 && Index <= Items.Count
            ? Items[Index - 1]
            : throw new COMException($"The presentation has no design {Index}.");

        /// <summary>
        /// The designs, in order.
        /// </summary>
        internal List<Design> Items { get; } = new List<Design>();

        /// <summary>
        /// Enumerates the designs in order.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }
}
