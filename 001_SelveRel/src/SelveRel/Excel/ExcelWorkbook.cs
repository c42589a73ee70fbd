/*
 * Wraps one Excel interop workbook behind IExcelWorkbook, reading every property through a
 * ComWrapper that holds the COM object. The public Close runs a retrying private Close, tells the
 * optional notifiable the closed file's full name and then disposes the wrapper; IsClosed reports
 * whether that wrapper is disposed. Equality and hashing treat a closed workbook as unequal to
 * everything and hash it to 0.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using PuCommon.Model.Contracts;
using PuCommon.Model.Logging;
using SelveRel.Office;

namespace SelveRel.Excel
{
    internal sealed class ExcelWorkbook : IExcelWorkbook
    {
        /// <summary>
        /// Retries allowed after the first failed close, so up to three attempts are made in total.
        /// </summary>
        private const int CLOSE_WORKBOOK_MAX_RETRY = 2;

        private readonly IOfficeDocumentNotifiable _notifiable;
        private readonly ComWrapper<Workbook> _workbookWrapper;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExcelWorkbook"/> class.
        /// </summary>
        /// <param name="parentApplication">The parent application.</param>
        /// <param name="workbook">The workbook.</param>
        /// <param name="notifiable">The notifiable.</param>
        public ExcelWorkbook(IExcelApplication parentApplication, IOfficeDocumentNotifiable notifiable, Workbook workbook)
        {
            // Stored without a null check; every use goes through ?. so the notifiable may be
            // null.
            _notifiable = notifiable;
            PuContract.RequiresNotNull(PuContract.CheckParam(parentApplication, nameof(parentApplication)));
            PuContract.RequiresNotNull(PuContract.CheckParam(workbook, nameof(workbook)));
            Application = parentApplication;
            // Dispose and the public Close both dispose this wrapper, after which IsClosed is
            // true.
            _workbookWrapper = new ComWrapper<Workbook>(workbook);
        }

        public void Dispose()
        {
            _workbookWrapper?.Dispose();
        }

        public string FullName => _workbookWrapper.ComObject.FullName;

        public string Name => _workbookWrapper.ComObject.Name;

        public string Path => _workbookWrapper.ComObject.Path;

        public Sheets Sheets => _workbookWrapper.ComObject.Sheets;

        public Sheets Worksheets => _workbookWrapper.ComObject.Worksheets;

        public IExcelApplication Application { get; }

        public Windows Windows => _workbookWrapper.ComObject.Windows;

        public string Password
        {
            get { return _workbookWrapper.ComObject.Password; }
            set { _workbookWrapper.ComObject.Password = value; }
        }

        public Chart ActiveChart => _workbookWrapper.ComObject.ActiveChart;

        public Worksheet ActiveSheet => _workbookWrapper.ComObject.ActiveSheet;

        public XlFileFormat FileFormat => _workbookWrapper.ComObject.FileFormat;

        public OfficeTheme Theme => _workbookWrapper.ComObject.Theme;

        public bool IsClosed => _workbookWrapper.IsDisposed;

        public bool ReadOnly => _workbookWrapper.ComObject.ReadOnly;

        public bool ReadOnlyRecommended
        {
            get { return _workbookWrapper.ComObject.ReadOnlyRecommended; }
            set { _workbookWrapper.ComObject.ReadOnlyRecommended = value; }
        }

        public bool IsSaved => _workbookWrapper.ComObject.Saved;

        public bool Visible
        {
            // Windows is 1-based, so this reads and writes the visibility of the workbook's first
            // window only.
            get { return _workbookWrapper.ComObject.Windows[1].Visible; }
            set { _workbookWrapper.ComObject.Windows[1].Visible = value; }
        }

        public object BuiltInDocumentProperties => _workbookWrapper.ComObject.BuiltinDocumentProperties;

        public CommandBars CommandBars => _workbookWrapper.ComObject.Application.CommandBars;

        /// <summary>
        /// Case-insensitive check on the file ending, read from FullName on each call:
        /// 'Report.XLSX' gives true, while 'Data.xls' or 'Data.XLSB' gives false.
        /// </summary>
        public bool SupportsOpenXml => !FullName.ToLower().EndsWith(".xlsb") && !FullName.ToLower().EndsWith(".xls");

        public Names Names => _workbookWrapper.ComObject.Names;

        public void Activate()
        {
            _workbookWrapper.ComObject.Activate();
        }

        public bool NameExists(string name)
        {
            try
            {
                // Any exception from the lookup, not only an unknown name, makes this return
                // false.
                return _workbookWrapper.ComObject.Names.Item(name) != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public Name AddNewName(string name, string refersTo, bool visible)
        {
            // Type.Missing fills each remaining optional parameter of Names.Add so Excel applies
            // its defaults.
            return _workbookWrapper.ComObject.Names.Add(name, refersTo, visible, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
        }

        public void Save()
        {
            _workbookWrapper.ComObject.Save();
        }

        public void SaveAs(string fileName)
        {
            // xlNoChange keeps the workbook's access mode; the file format and every other
            // optional argument are left to Excel through Type.Missing.
            _workbookWrapper.ComObject.SaveAs(
                fileName,
                Type.Missing,
                Type.Missing,
                Type.Missing,
                Type.Missing,
                Type.Missing,
                XlSaveAsAccessMode.xlNoChange,
                Type.Missing, 
                Type.Missing,
                Type.Missing,
                Type.Missing,
                Type.Missing);
        }

        public void SaveAs(string fileName, XlFileFormat fileFormat)
        {
            _workbookWrapper.ComObject.SaveAs(
                fileName,
                fileFormat,
                Type.Missing,
                Type.Missing,
                Type.Missing,
                Type.Missing,
                XlSaveAsAccessMode.xlNoChange,
                Type.Missing,
                Type.Missing,
                Type.Missing,
                Type.Missing,
                Type.Missing);
        }

        public void SaveCopyAs(string fileName)
        {
            _workbookWrapper.ComObject.SaveCopyAs(fileName);
        }

        public void Close(bool saveChanges)
        {
            // Dispose runs after the retrying close whatever its outcome, so the wrapper is closed
            // afterwards even if every attempt failed.
            Close(saveChanges, CLOSE_WORKBOOK_MAX_RETRY);
            Dispose();
        }

        public Worksheet GetWorksheet(object sheetIndex)
        {
            var sheets = Sheets;
            return sheets[sheetIndex];
        }

        public bool TryGetWorksheet(object sheetIndex, out Worksheet worksheet)
        {
            try
            {
                // Only COMException is turned into false with a null worksheet; other exceptions
                // reach the caller.
                worksheet = GetWorksheet(sheetIndex);
                return true;
            }
            catch (COMException)
            {
                worksheet = null;
                return false;
            }
        }

        private void Close(bool saveChanges, int retryNumber)
        {
            // Makes further Close calls do nothing once the wrapper is disposed.
            if (_workbookWrapper.IsDisposed)
            {
                return;
            }

            // Get workbook name for logging and/or notification
            string fullName = null;
            // If FullName cannot be read, the log shows '??' and no close notification is sent.
            try
            {
                fullName = FullName;
            }
            catch (COMException)
            {
            }

            var logMessage = string.Format(
                "Close workbook (save = {0}): '{1}'",
                saveChanges,
                fullName ?? "??");

            LogHelper.Information(logMessage);

            try
            {
                // The two Type.Missing arguments leave Close's file name and routing options at
                // Excel's defaults.
                _workbookWrapper.ComObject.Close(saveChanges, Type.Missing, Type.Missing);
                if (fullName != null)
                    _notifiable?.NotifyDocumentClosed(fullName);
            }
            catch (COMException ex)
            {
                // Trace with CLOSE_WORKBOOK_MAX_RETRY = 2: failures at 2 and 1 each sleep 50 ms
                // and recurse, and a failure at 0 logs the error; the closed notification is still
                // sent then, so listeners hear of the close even though Excel did not close it.
                if (retryNumber <= 0)
                {
                    LogHelper.Error(ex);
                    if (fullName != null)
                        _notifiable?.NotifyDocumentClosed(fullName);
                }
                else
                {
                    LogHelper.Information(string.Format("Close workbook failed, remaining retries={0}", retryNumber - 1));
                    // wait some time and try again...
                    Thread.Sleep(50);
                    Close(saveChanges, retryNumber - 1);
                }
            }
        }

        public override int GetHashCode()
        {
            // A closed workbook hashes to 0; an open one uses the hash of the underlying COM
            // object.
            if (IsClosed)
                return 0;

            return _workbookWrapper.ComObject.GetHashCode();            
        }

        public override bool Equals(object obj)
        {
            // A closed workbook is unequal to every object, itself included.
            if (IsClosed)
                return false;

            var excelWorkbook = obj as ExcelWorkbook;
            if (excelWorkbook != null)
            {
                // Two open wrappers are equal when their FullName strings match exactly, using
                // ordinal, case-sensitive string equality.
                return _workbookWrapper.ComObject.FullName.Equals(excelWorkbook.FullName);
            }

            return false;
        }
    }
}
