// Stand-in for Office's Microsoft.Office.Interop.Excel.Workbook (Office can't run here).
using System;
using System.Globalization;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// A workbook open in the application: its sheets, names, window, theme and file name. Saving keeps the
    /// file name and format but writes no file (the stand-in has no Office file formats).
    /// </summary>
    public class Workbook
    {
        private object _selection;

        internal Workbook(Application application, string name, string path)
        {
            Application = application;
            Windows = new Windows(new Window(this));
            Name = name;
            Path = path;
            var sheet = new Worksheet(this, "Sheet1");
            Sheets.Add(sheet);
            ActiveWorksheet = sheet;
            Saved = true;
        }

        /// <summary>
        /// The application the workbook is open in.
        /// </summary>
        public Application Application { get; }

        /// <summary>
        /// The file name of the workbook.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// The folder of the workbook's file; empty while the workbook was never saved.
        /// </summary>
        public string Path { get; private set; }

        /// <summary>
        /// The folder and file name of the workbook.
        /// </summary>
        public string FullName => Path.Length == 0 ? Name : System.IO.Path.Combine(Path, Name);

        /// <summary>
        /// The sheets of the workbook.
        /// </summary>
        public Sheets Sheets { get; } = new Sheets();

        /// <summary>
        /// The worksheets of the workbook (the stand-in has no chart sheets: the same as Sheets).
        /// </summary>
        public Sheets Worksheets => Sheets;

        /// <summary>
        /// The active sheet.
        /// </summary>
        public dynamic ActiveSheet => ActiveWorksheet;

        /// <summary>
        /// The chart that is selected, alone or as the chart of a selected shape; null when none is.
        /// </summary>
        public Chart ActiveChart => Selection is Chart chart ? chart : (Selection as Shape)?.Chart;

        /// <summary>
        /// The windows of the workbook.
        /// </summary>
        public Windows Windows { get; }

        /// <summary>
        /// The defined names of the workbook.
        /// </summary>
        public Names Names { get; } = new Names();

        /// <summary>
        /// The theme of the workbook.
        /// </summary>
        public OfficeTheme Theme { get; } = new OfficeTheme();

        /// <summary>
        /// The built-in document properties (title, author, ...).
        /// </summary>
        public dynamic BuiltinDocumentProperties { get; } = new DocumentProperties();

        /// <summary>
        /// The file format the workbook is saved in.
        /// </summary>
        public XlFileFormat FileFormat { get; private set; } = XlFileFormat.xlWorkbookDefault;

        /// <summary>
        /// The password needed to open the workbook.
        /// </summary>
        public string Password { get; set; } = string.Empty;

        /// <summary>
        /// Whether the workbook is open read-only.
        /// </summary>
        public bool ReadOnly { get; internal set; }

        /// <summary>
        /// Whether opening the workbook recommends read-only.
        /// </summary>
        public bool ReadOnlyRecommended { get; set; }

        /// <summary>
        /// Whether the workbook has no changes since it was last saved.
        /// </summary>
        public bool Saved { get; set; }

        /// <summary>
        /// What is selected in the workbook's window: a range (A1 of the active sheet at first), a shape or a chart.
        /// Selecting a range raises the application's SheetSelectionChange.
        /// </summary>
        internal object Selection
        {
            get => _selection ?? ActiveWorksheet.Cells[1, 1];
            set
            {
                _selection = value;
                if (value is Range range)
                {
                    Application.OnSheetSelectionChange(range);
                }
            }
        }

        /// <summary>
        /// Makes the workbook the active workbook of the application.
        /// </summary>
        public void Activate()
        {
            Application.Workbooks.Activate(this);
        }

        /// <summary>
        /// Saves the workbook: it has no changes since.
        /// </summary>
        public void Save()
        {
            Saved = true;
        }

        /// <summary>
        /// Saves the workbook under a new file name (and format, password, read-only recommendation when given).
        /// </summary>
        public void SaveAs(object Filename = null, object FileFormat = null, object Password = null,
            object WriteResPassword = null, object ReadOnlyRecommended = null, object CreateBackup = null,
            XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange, object ConflictResolution = null,
            object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            if (OptionalArgument.IsGiven(Filename))
            {
                var fullName = System.IO.Path.GetFullPath(Convert.ToString(Filename, CultureInfo.InvariantCulture));
                Name = System.IO.Path.GetFileName(fullName);
                Path = System.IO.Path.GetDirectoryName(fullName) ?? string.Empty;
            }

            if (OptionalArgument.IsGiven(FileFormat))
            {
                this.FileFormat = (XlFileFormat)Convert.ToInt32(FileFormat, CultureInfo.InvariantCulture);
            }

            if (Password is string password)
            {
                this.Password = password;
            }

            if (OptionalArgument.IsGiven(ReadOnlyRecommended))
            {
                this.ReadOnlyRecommended = OptionalArgument.IsTrue(ReadOnlyRecommended);
            }

            Saved = true;
        }

        /// <summary>
        /// Saves a copy of the workbook to a file. The stand-in writes no Office file, so the workbook
        /// itself is left as it is.
        /// </summary>
        public void SaveCopyAs(object Filename = null)
        {
        }

        /// <summary>
        /// Closes the workbook, saving it first when SaveChanges is true (under Filename when given).
        /// </summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            if (OptionalArgument.IsTrue(SaveChanges))
            {
                if (OptionalArgument.IsGiven(Filename))
                {
                    SaveAs(Filename);
                }
                else
                {
                    Save();
                }
            }

            Application.Workbooks.Remove(this);
        }

        internal Worksheet ActiveWorksheet { get; private set; }

        internal Worksheet FindSheet(string name)
        {
            return Sheets.Find(name);
        }

        internal void Activate(Worksheet sheet)
        {
            if (!ReferenceEquals(ActiveWorksheet, sheet))
            {
                ActiveWorksheet = sheet;
                _selection = null;
            }

            Activate();
        }
    }
}
