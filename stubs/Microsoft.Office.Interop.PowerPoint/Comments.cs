// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Comments (Office can't run here).
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The comments on a slide.
    /// </summary>
    public class Comments : IEnumerable
    {
        /// <summary>
        /// The comments, in order.
        /// </summary>
        internal List<Comment> Items { get; } = new List<Comment>();

        /// <summary>
        /// Enumerates the comments in order.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }
}
