// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Columns (Office can't run here).
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The columns of a table, indexed from 1.
    /// </summary>
    public class Columns : IEnumerable
    {
        /// <summary>
        /// The number of columns.
        /// </summary>
        public int Count => Items.Count;

        /// <summary>
        /// The column at the given 1-based index.
        /// </summary>
        public Column this[int Index] => Items[Index - 1];

        /// <summary>
        /// The columns, left to right.
        /// </summary>
        internal List<Column> Items { get; } = new List<Column>();

        /// <summary>
        /// Enumerates the columns.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }
}
