// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Rows (Office can't run here).
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The rows of a table, indexed from 1.
    /// </summary>
    public class Rows : IEnumerable
    {
        /// <summary>
        /// The number of rows.
        /// </summary>
        public int Count => Items.Count;

        /// <summary>
        /// The row at the given 1-based index.
        /// </summary>
        public Row this[int Index] => Items[Index - 1];

        /// <summary>
        /// The rows, top to bottom.
        /// </summary>
        internal List<Row> Items { get; } = new List<Row>();

        /// <summary>
        /// Enumerates the rows.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }
}
