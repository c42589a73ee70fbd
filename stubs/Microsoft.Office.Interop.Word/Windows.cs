// Stand-in for Office's Microsoft.Office.Interop.Word.Windows (Office can't run here).
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The windows that show a document.
    /// </summary>
    public class Windows : IEnumerable<Window>
    {
        private readonly List<Window> _windows = new List<Window>();

        internal Windows()
        {
        }

        /// <summary>
        /// Gets the number of windows.
        /// </summary>
        public int Count => _windows.Count;

        /// <summary>
        /// Gets a window by its 1-based index.
        /// </summary>
        public Window this[int Index] => _windows[Index - 1];

        /// <summary>
        /// Returns an enumerator over the windows.
        /// </summary>
        public IEnumerator<Window> GetEnumerator()
        {
            return _windows.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Adds a window that shows the document.
        /// </summary>
        internal void Add(Window window)
        {
            _windows.Add(window);
        }
    }
}
