// Stand-in for Office's Microsoft.Office.Interop.Excel.Sheets (Office can't run here).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The sheets of a workbook, indexed from 1 or by name.
    /// </summary>
    public class Sheets : IEnumerable
    {
        private readonly List<Worksheet> _sheets = new List<Worksheet>();

        internal Sheets()
        {
        }

        /// <summary>
        /// The number of sheets.
        /// </summary>
        public int Count => _sheets.Count;

        /// <summary>
        /// The sheet at a 1-based index or with a name (case-insensitive).
        /// </summary>
        public dynamic this[object Index]
        {
            get
            {
                var sheet = Index is string name
                    ? Find(name)
                    : _sheets.ElementAtOrDefault(Convert.ToInt32(Index, CultureInfo.InvariantCulture) - 1);
                return sheet ?? throw new COMException($"The workbook has no sheet '{Index}'.");
            }
        }

        /// <summary>
        /// Enumerates the sheets in order.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _sheets.GetEnumerator();
        }

        /// <summary>
        /// Adds a new worksheet before the active sheet and makes it the active sheet.
        /// </summary>
        public dynamic Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            var workbook = _sheets[0].Workbook;
            var name = string.Empty;
            for (var number = _sheets.Count + 1; name.Length == 0 || Find(name) != null; number++)
            {
                name = "Sheet" + number.ToString(CultureInfo.InvariantCulture);
            }

            var sheet = new Worksheet(workbook, name);
            var index = Before is Worksheet before ? IndexOf(before)
                : After is Worksheet after ? IndexOf(after) + 1
                : IndexOf(workbook.ActiveWorksheet);
            Insert(Math.Max(0, index), sheet);
            workbook.Activate(sheet);
            workbook.Saved = false;
            return sheet;
        }

        internal int IndexOf(Worksheet sheet)
        {
            return _sheets.IndexOf(sheet);
        }

        internal void Insert(int index, Worksheet sheet)
        {
            _sheets.Insert(index, sheet);
        }

        internal Worksheet Find(string name)
        {
            return _sheets.FirstOrDefault(sheet => string.Equals(sheet.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        internal void Add(Worksheet sheet)
        {
            _sheets.Add(sheet);
        }
    }
}
