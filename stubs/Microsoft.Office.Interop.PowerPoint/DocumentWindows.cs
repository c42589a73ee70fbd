// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.DocumentWindows (Office can't run here).
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The document windows of a presentation, indexed from 1.
    /// </summary>
    public class DocumentWindows : IEnumerable
    {
        /// <summary>
        /// The number of windows.
        /// </summary>
        public int Count => Items.Count;

        /// <summary>
        /// The window at the given 1-based index.
        /// </summary>
        public DocumentWindow this[int Index] => Index >= 1 && Index <= Items.Count
            ? Items[Index - 1]
            : throw new COMException($"There is no window {Index}.");

        /// <summary>
        /// The windows, in the order they were opened.
        /// </summary>
        internal List<DocumentWindow> Items { get; } = new List<DocumentWindow>();

        /// <summary>
        /// Enumerates the windows.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }
}
