/*
 * Wraps a Word interop Document in a ComWrapper and reads the wrapped ComObject on each property
 * access and each save, range or window call. Closing goes through a retrying private Close that
 * logs, tolerates a failing FullName read and tells the optional notifiable which path was closed.
 * The public Close then disposes the wrapper. Equality and hashing depend on IsClosed, so a closed
 * document equals nothing and hashes to zero.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using PuCommon.Model.Contracts;
using PuCommon.Model.Logging;
using SelveRel.Office;
using ElroFen;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;
using Shapes = Microsoft.Office.Interop.Word.Shapes;
using Shape = Microsoft.Office.Interop.Word.Shape;

namespace SelveRel.Word
{
    internal sealed class WordDocument : IWordDocument, IDisposable
    {
        public WordDocument(IWordApplication parentApplication, IOfficeDocumentNotifiable notifiable, Document document)
        {
            // Stored before the argument checks; it may be null, since every use goes through a
            // null-conditional call.
            _notifiable = notifiable;
            PuContract.RequiresNotNull(PuContract.CheckParam(parentApplication, "parentApplication"));
            PuContract.RequiresNotNull(PuContract.CheckParam(document, "document"));

            Application = parentApplication;
            _documentWrapper = new ComWrapper<Document>(document);
        }

        public void Dispose()
        {
            _documentWrapper.Dispose();
        }

        public IWordApplication Application { get; }

        public string FullName
        {
            get { return _documentWrapper.ComObject.FullName; }
        }
        public string Name
        {
            get { return _documentWrapper.ComObject.Name; }
        }
        public string Path
        {
            get { return _documentWrapper.ComObject.Path; }
        }
        public bool ShowGrammaticalErrors
        {
            get { return _documentWrapper.ComObject.ShowGrammaticalErrors; }
            set { _documentWrapper.ComObject.ShowGrammaticalErrors = value; }
        }
        public bool ShowRevisions
        {
            get { return _documentWrapper.ComObject.ShowRevisions; }
            set { _documentWrapper.ComObject.ShowRevisions = value; }
        }
        public bool ShowSpellingErrors
        {
            get { return _documentWrapper.ComObject.ShowSpellingErrors; }
            set { _documentWrapper.ComObject.ShowSpellingErrors = value; }
        }
        public OfficeTheme DocumentTheme
        {
            get { return _documentWrapper.ComObject.DocumentTheme; }
        }
        public Shapes Shapes
        {
            get { return _documentWrapper.ComObject.Shapes; }
        }
        public PageSetup PageSetup
        {
            get { return _documentWrapper.ComObject.PageSetup; }
        }
        public bool IsClosed
        {
            // Reads the wrapper's disposed flag rather than asking Word whether the document is
            // still open.
            get { return _documentWrapper.IsDisposed; }
        }
        public Variables Variables
        {
            get { return _documentWrapper.ComObject.Variables; }
        }

        public void Activate()
        {
            _documentWrapper.ComObject.Activate();
        }
        public Range Content
        {
            get { return _documentWrapper.ComObject.Content; }
        }

        public object BuiltInDocumentProperties
        {
            get { return _documentWrapper.ComObject.BuiltInDocumentProperties; }
        }

        public bool Saved
        {
            get { return _documentWrapper.ComObject.Saved; }
            set { _documentWrapper.ComObject.Saved = value; }
        }

        public CommandBars CommandBars
        {
            get { return _documentWrapper.ComObject.Application.CommandBars; }
        }

        public Shape Background
        {
            get { return _documentWrapper.ComObject.Background; }
        }

        public void Close(WdSaveOptions saveChanges = WdSaveOptions.wdDoNotSaveChanges)
        {
            // Starting at CLOSE_DOCUMENT_MAX_RETRY allows up to three close attempts; the wrapper
            // is disposed afterwards even if every attempt failed.
            Close(saveChanges, CLOSE_DOCUMENT_MAX_RETRY);
            Dispose();
        }

        public void SaveAs(string fileName, WdSaveFormat fileFormat)
        {
            // Type.Missing fills each optional SaveAs argument, so Word applies its defaults for
            // everything except the name and format.
            object missing = Type.Missing;
            _documentWrapper.ComObject.SaveAs(fileName, fileFormat, missing, missing, missing, missing, missing,
                missing, missing, missing, missing, missing, missing, missing, missing, missing);
        }
        public void SaveAs(string fileName)
        {
            object missing = Type.Missing;
            _documentWrapper.ComObject.SaveAs(fileName, missing, missing, missing, missing, missing, missing,
                missing, missing, missing, missing, missing, missing, missing, missing, missing);
        }

        public void Save()
        {
            _documentWrapper.ComObject.Save();
        }

        public Range Range()
        {
            // With both start and end left as Type.Missing, Word returns a range spanning the
            // whole document.
            object missing = Type.Missing;
            return _documentWrapper.ComObject.Range(ref missing, ref missing);
        }

        public bool HasDocumentWindow()
        {
            return _documentWrapper.ComObject.Windows.Count > 0;
        }

        private void Close(WdSaveOptions saveChanges, int retryNumber)
        {
            // Guards repeated closes: once the wrapper is disposed, nothing more is sent to Word
            // or to the notifiable.
            if (_documentWrapper.IsDisposed)
                return;

            string fullPath = null;
            // The name is captured before closing so it can still be logged and passed to the
            // notifiable afterwards; if reading it fails, the log shows '??' and no notification
            // is sent.
            try
            {
                fullPath = FullName;
            }
            catch (COMException) { }

            LogHelper.Information(string.Format("Close document (save = {0}): '{1}'", saveChanges, fullPath ?? "??"));

            try
            {
                object missing = Type.Missing;
                _documentWrapper.ComObject.Close(saveChanges, missing, missing);

                if (fullPath != null)
                    _notifiable?.NotifyDocumentClosed(fullPath);
            }
            catch (COMException comException)
            {
                // Out of retries: the error is logged and the document is still reported closed,
                // so the notifiable hears of it whether or not Word accepted the close. Tracing
                // from 2, attempts at 2, 1 and 0 fail, and the third failure ends here.
                if (retryNumber <= 0)
                {
                    LogHelper.Error (comException);

                    if (fullPath != null)
                        _notifiable?.NotifyDocumentClosed(fullPath);

                    return;
                }

                LogHelper.Information(string.Format("Close document failed, remaining retries={0}", retryNumber - 1));
                // Each retry waits 50 ms first, so a close that fails every time spends 100 ms
                // sleeping across its three attempts.
                Thread.Sleep(50);
                Close(saveChanges, retryNumber - 1);
            }
        }

        public override int GetHashCode()
        {
            // A closed document hashes to 0; an open one uses the COM object's hash, while Equals
            // compares FullName.
            return IsClosed ? 0 : _documentWrapper.ComObject.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // A closed document is unequal to everything, itself included.
            if (IsClosed)
                return false;

            WordDocument other = obj as WordDocument;
            // Documents match by full path, compared with string.Equals, which is ordinal and
            // case-sensitive.
            return other != null && _documentWrapper.ComObject.FullName.Equals(other.FullName);
        }

        /// <summary>
        /// Number of retries after the first close attempt, not the total number of attempts.
        /// </summary>
        private const int CLOSE_DOCUMENT_MAX_RETRY = 2;

        private readonly ComWrapper<Document> _documentWrapper;
        private readonly IOfficeDocumentNotifiable _notifiable;
    }
}
