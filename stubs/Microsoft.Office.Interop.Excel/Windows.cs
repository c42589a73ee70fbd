// Stand-in for Office's Microsoft.Office.Interop.Excel.Windows (Office can't run here).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The windows of a workbook, indexed from 1.
    /// </summary>
    public class Windows : IEnumerable
    {
        private readonly List<Window> _windows = new List<Window>();

        internal Windows(params Window[] windows)
        {
            _windows.AddRange(windows);
        }

        /// <summary>
        /// The number of windows.
        /// </summary>
        public int Count => _windows.Count;

        /// <summary>
        /// The window at a 1-based index.
        /// </summary>
        public Window this[object Index] =>
            _windows.ElementAtOrDefault(Convert.ToInt32(Index, CultureInfo.InvariantCulture) - 1)
            ?? throw new COMException($"The workbook has no window {Index}.");

        /// <summary>
        /// Enumerates the windows in order.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _windows.GetEnumerator();
        }
    }
}
