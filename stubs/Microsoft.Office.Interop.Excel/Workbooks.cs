// Stand-in for Office's Microsoft.Office.Interop.Excel.Workbooks (Office can't run here).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The workbooks open in the application, indexed from 1 or by name. The last one activated is active.
    /// </summary>
    public class Workbooks : IEnumerable
    {
        private readonly Application _application;
        private readonly List<Workbook> _workbooks = new List<Workbook>();
        private readonly Dictionary<string, int> _newWorkbookNumbers = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        internal Workbooks(Application application)
        {
            _application = application;
        }

        /// <summary>
        /// The number of open workbooks.
        /// </summary>
        public int Count => _workbooks.Count;

        /// <summary>
        /// The workbook at a 1-based index or with a name (case-insensitive).
        /// </summary>
        public Workbook this[object Index]
        {
            get
            {
                var workbook = Index is string name
                    ? _workbooks.FirstOrDefault(w => string.Equals(w.Name, name, StringComparison.OrdinalIgnoreCase))
                    : _workbooks.ElementAtOrDefault(Convert.ToInt32(Index, CultureInfo.InvariantCulture) - 1);
                return workbook ?? throw new COMException($"No workbook '{Index}' is open.");
            }
        }

        internal Workbook Active { get; private set; }

        /// <summary>
        /// Creates a new workbook ("Book1", "Book2", ...; "Report1" from the template "Report.xltx") and
        /// activates it. The template's content is not read (the stand-in has no Office file formats).
        /// </summary>
        public Workbook Add(object Template = null)
        {
            var baseName = Template is string template ? Path.GetFileNameWithoutExtension(template) : "Book";
            _newWorkbookNumbers.TryGetValue(baseName, out var number);
            _newWorkbookNumbers[baseName] = ++number;
            return Open(new Workbook(_application, baseName + number, string.Empty));
        }

        /// <summary>
        /// Opens the workbook file at Filename (or activates it when it is open) as an empty workbook named after
        /// the file; the file's content is not read (the stand-in has no Office file formats).
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            var fullName = Path.GetFullPath(Filename);
            var open = _workbooks.FirstOrDefault(w => string.Equals(w.FullName, fullName, StringComparison.OrdinalIgnoreCase));
            if (open != null)
            {
                Activate(open);
                return open;
            }

            if (!File.Exists(fullName))
            {
                throw new COMException($"'{Filename}' could not be found.");
            }

            var workbook = new Workbook(_application, Path.GetFileName(fullName), Path.GetDirectoryName(fullName))
            {
                ReadOnly = OptionalArgument.IsTrue(ReadOnly)
            };
            if (Password is string password)
            {
                workbook.Password = password;
            }

            return Open(workbook);
        }

        /// <summary>
        /// Enumerates the open workbooks in the order they were opened.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _workbooks.GetEnumerator();
        }

        internal void Activate(Workbook workbook)
        {
            Active = workbook;
        }

        internal void Remove(Workbook workbook)
        {
            _workbooks.Remove(workbook);
            if (ReferenceEquals(Active, workbook))
            {
                Active = _workbooks.LastOrDefault();
            }
        }

        private Workbook Open(Workbook workbook)
        {
            _workbooks.Add(workbook);
            Active = workbook;
            return workbook;
        }
    }
}
