/*
 * Wraps a running Word application object so callers can read its window state, open or create
 * documents, attach to its events and shut it down without touching the raw COM object directly.
 * Every property and method reaches Word through the single owned wrapper, so all COM calls share
 * one reference that is released in Dispose. The active document is cached as a wrapper and
 * rebuilt lazily when it goes stale; NotifyDocumentClosed and the before-close handler drop that
 * cache when its document closes. Quit retries on COM failures before disposing, and Dispose
 * releases the cached document before the application wrapper itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using PuCommon.Model.Contracts;
using PuCommon.Model.Logging;
using SelveRel.Office;
using ElroFen.Properties;
using File = System.IO.File;
using Window = Microsoft.Office.Interop.Word.Window;

namespace SelveRel.Word
{
    internal partial class WordApplication : IWordApplication
    {
        /// <summary>
        /// Number of retries after the first failed quit attempt, so Quit makes at most three calls
        /// to Word in total.
        /// </summary>
        private const int QUIT_APPLICATION_MAX_RETRY = 2;

        /// <summary>
        /// The only reference to Word held by this class; it is owned here and disposed last in
        /// Dispose, after the cached document and the event detachment.
        /// </summary>
        private readonly ComWrapper<Application> _applicationWrapper;

        /// <summary>
        /// Cached wrapper for Word's active document, rebuilt by the ActiveDocument getter whenever
        /// it is null, closed or points at another file.
        /// </summary>
        private IWordDocument _activeDocument;
        /// <summary>
        /// Full name captured when the cached wrapper was built; NotifyDocumentClosed compares
        /// against this rather than querying the cached wrapper, whose document may already be
        /// unreachable.
        /// </summary>
        private string _currentActiveDocumentFullName;

        /// <summary>
        /// The wrapper and the undo service are set before SubscribeEvents runs, so everything the
        /// constructor builds exists by the time event wiring starts.
        /// </summary>
        public WordApplication(Application application)
        {
            // Rejects a null application up front, since every member below dereferences the
            // wrapped object without further checks.
            PuContract.RequiresNotNull(PuContract.CheckParam(application, nameof(application)));

            _applicationWrapper = new ComWrapper<Application>(application);

            // The undo service receives this instance, so it goes through this wrapper rather than
            // holding the raw application.
            UndoService = new WordUndoService(this);

            SubscribeEvents();
        }

        /// <summary>
        /// Drops the cached active document only when the closing file is the one it was built for
        /// and a cached wrapper exists; closing any other document leaves the cache untouched. For
        /// example, with the cache built for "C:\a.docx", closing "C:\b.docx" does nothing, while
        /// closing "C:\a.docx" disposes the wrapper so the next ActiveDocument read rebuilds it.
        /// </summary>
        public void NotifyDocumentClosed(string documentFullName)
        {
            if (_currentActiveDocumentFullName == documentFullName && _activeDocument != null)
            {
                _activeDocument.Dispose();
                // Clearing the field makes the next ActiveDocument read take the rebuild path
                // instead of using a disposed wrapper.
                _activeDocument = null;
            }
        }

        public IOfficeUndoService UndoService { get; }

        /// <summary>
        /// Order matters: event detachment and the cached document are handled while the
        /// application wrapper is still alive, and the wrapper is released last.
        /// </summary>
        public void Dispose()
        {
            UnsubscribeEvents();
            // The cached document may be null when no document was ever requested or after
            // NotifyDocumentClosed cleared it.
            _activeDocument?.Dispose();
            _applicationWrapper.Dispose();
        }

        /// <summary>
        /// These read-only values are fetched from Word on every access and are not cached, so each
        /// read is a separate COM call.
        /// </summary>
        public string Build => _applicationWrapper.ComObject.Build;
        public double Width => _applicationWrapper.ComObject.Width;
        public double Height => _applicationWrapper.ComObject.Height;
        public double Top => _applicationWrapper.ComObject.Top;
        public double Left => _applicationWrapper.ComObject.Left;

        /// <summary>
        /// Setting this shows or hides the whole Word application window, not a single document.
        /// </summary>
        public bool Visible
        {
            get => _applicationWrapper.ComObject.Visible;
            set => _applicationWrapper.ComObject.Visible = value;
        }

        /// <summary>
        /// Passed straight through to Word; callers that turn it off for bulk edits are responsible
        /// for turning it back on.
        /// </summary>
        public bool ScreenUpdating
        {
            get => _applicationWrapper.ComObject.ScreenUpdating;
            set => _applicationWrapper.ComObject.ScreenUpdating = value;
        }

        /// <summary>
        /// Translates Word's window state enum into the WPF enum so callers need no Word interop
        /// types for it.
        /// </summary>
        public System.Windows.WindowState WindowState
        {
            get
            {
                switch (_applicationWrapper.ComObject.WindowState)
                {
                    case WdWindowState.wdWindowStateMaximize:
                        return System.Windows.WindowState.Maximized;
                    case WdWindowState.wdWindowStateMinimize:
                        return System.Windows.WindowState.Minimized;
                    case WdWindowState.wdWindowStateNormal:
                        return System.Windows.WindowState.Normal;
                    // Any Word state other than the three mapped ones fails loudly instead of
                    // being silently treated as Normal.
                    default:
                        throw new InvalidEnumArgumentException(Translations.WORD_MAIN_WINDOW_STATE_IS_UNKNOWN);
                }
            }
        }

        /// <summary>
        /// Read from the active window at call time, so the handle follows whichever Word window is
        /// active at that moment.
        /// </summary>
        public int WindowHandle => _applicationWrapper.ComObject.ActiveWindow.Hwnd;
        public Window ActiveWindow => _applicationWrapper.ComObject.ActiveWindow;
        /// <summary>
        /// Returned as object, leaving the caller to cast it to the Word selection type it needs.
        /// </summary>
        public object Selection => _applicationWrapper.ComObject.Selection;
        public CommandBars CommandBars => _applicationWrapper.ComObject.CommandBars;

        /// <summary>
        /// Builds a fresh list of new wrappers on every read, one per open Word document; these are
        /// separate from the cached active document wrapper and nothing here keeps them. With no
        /// open documents the result is an empty collection.
        /// </summary>
        public IWordDocumentCollection Documents
        {
            get
            {
                var wordDocumentList = new List<WordDocument>();

                // The cast in the foreach converts each item of Word's untyped documents
                // collection to Document.
                foreach (Document document in _applicationWrapper.ComObject.Documents)
                {
                    // This instance is passed twice, so the document wrapper gets both of the two
                    // parent references its constructor takes from the same object.
                    wordDocumentList.Add(new WordDocument(this, this, document));
                }

                return new WordDocumentCollection(wordDocumentList);
            }
        }

        /// <summary>
        /// Returns null when Word has no documents open, otherwise the cached wrapper, rebuilt
        /// first if it is missing, closed or refers to a different file than Word's current active
        /// document.
        /// </summary>
        public IWordDocument ActiveDocument
        {
            get
            {
                // Checking the count first avoids asking Word for an active document when none can
                // exist.
                if (_applicationWrapper.ComObject.Documents.Count == 0)
                {
                    return null;
                }

                try
                {
                    // The conditions short-circuit, so IsClosed is only read on an existing
                    // wrapper and FullName is only compared when that wrapper is open. Example:
                    // cache built for "a.docx", user switches to "b.docx": the names differ and a
                    // new wrapper is built for "b.docx".
                    if (_activeDocument == null || _activeDocument.IsClosed ||
                        _activeDocument.FullName != _applicationWrapper.ComObject.ActiveDocument.FullName)
                    {
                        // The replaced wrapper is simply overwritten here; only
                        // NotifyDocumentClosed and Dispose call Dispose on the cached wrapper.
                        CreateActiveDocument();
                    }
                }
                catch (Exception exception) when (exception is COMException ||
                                                  exception is InvalidComObjectException)
                {
                    // This can happen when we open a new document or close one and a new one is not yet initialized
                    CreateActiveDocument();
                }

                // May still be null if CreateActiveDocument found no active document; an exception
                // thrown by CreateActiveDocument inside the catch block propagates to the caller.
                return _activeDocument;
            }
        }

        /// <summary>
        /// Passed through from Word without wrapping.
        /// </summary>
        public LanguageSettings LanguageSettings => _applicationWrapper.ComObject.LanguageSettings;

        /// <summary>
        /// Exposes Word's own undo record object directly; the undo service built in the
        /// constructor is a separate member.
        /// </summary>
        public UndoRecord UndoRecord => _applicationWrapper.ComObject.UndoRecord;

        /// <summary>
        /// Opens an existing file and wraps it, returning null instead of throwing when the file is
        /// missing or Word fails; both cases are logged, so callers must check for null.
        /// </summary>
        public IWordDocument OpenDocument(string path, bool isReadOnly = false, bool isVisible = true)
        {
            try
            {
                // The existence check happens before Word is involved, so a missing path is
                // reported with a clear log entry rather than a COM error.
                if (File.Exists(path))
                {
                    LogHelper.Information($"Open workbook ({(isReadOnly ? "ReadOnly" : "Read/Write")}, is visible = {isVisible}): '{path}'");
                    // Documents.Open takes its arguments by position: the path is first,
                    // isReadOnly is the third argument and isVisible the twelfth, and every
                    // Type.Missing leaves that option at Word's default.
                    return new WordDocument(this, this, _applicationWrapper.ComObject.Documents.Open(path,
                        System.Type.Missing, isReadOnly, System.Type.Missing,
                        System.Type.Missing, System.Type.Missing, System.Type.Missing,
                        System.Type.Missing, System.Type.Missing, System.Type.Missing,
                        System.Type.Missing, isVisible, System.Type.Missing, System.Type.Missing,
                        System.Type.Missing, System.Type.Missing));
                }

                // Reached only when the file does not exist; the method then falls through to
                // return null.
                LogHelper.Error("There is no document at: '" + path + "'");
            }
            catch (Exception exception)
            {
                // Any failure from Word or from the wrapper constructor is logged here and
                // converted into a null result.
                LogHelper.Error(exception);
            }

            return null;
        }

        /// <summary>
        /// Unlike OpenDocument this has no try/catch, so a COM failure while adding the document
        /// propagates to the caller.
        /// </summary>
        public IWordDocument AddNewDocument()
        {
            LogHelper.Information("Add new document");

            // All four Add arguments are Type.Missing, so Word creates the document from its
            // default template.
            return new WordDocument(this, this,
                _applicationWrapper.ComObject.Documents.Add(System.Type.Missing, System.Type.Missing, System.Type.Missing,
                    System.Type.Missing));
        }

        /// <summary>
        /// Creates a document from a template file; a null argument fails the contract check and a
        /// missing file throws ArgumentException before Word is called.
        /// </summary>
        public IWordDocument AddNewDocumentFromTemplate(string templateFile)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(templateFile, nameof(templateFile)));

            if (!File.Exists(templateFile))
            {
                // The message is a formatted translated resource with the path inserted as its
                // argument.
                throw new ArgumentException(String.Format(Translations.THE_THEME_FILE_DOES_NOT_EXIST_COLON_X, templateFile));
            }

            LogHelper.Information("Add new document based on template: '" + templateFile + "'");

            // The template path goes in the first Add argument, which is the template to base the
            // new document on; the remaining three keep Word's defaults.
            return new WordDocument(this, this,
                _applicationWrapper.ComObject.Documents.Add(templateFile, System.Type.Missing, System.Type.Missing,
                    System.Type.Missing));
        }

        /// <summary>
        /// Dispose runs after Quit whether or not Word actually quit, because the private Quit
        /// swallows the final COM failure; a non-COM exception from Quit skips Dispose and
        /// propagates.
        /// </summary>
        public void Quit()
        {
            Quit(QUIT_APPLICATION_MAX_RETRY);
            Dispose();
        }

        #region Events

        /// <summary>
        /// Each event accessor builds a ComAwareEventInfo for the named member of Word's
        /// application event interface and registers or unregisters the delegate directly on the
        /// COM object, so no handler list is kept in this class.
        /// </summary>
        public event ApplicationEvents4_StartupEventHandler Startup
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.Startup))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            // Removal goes through a new ComAwareEventInfo as well; it must receive the same
            // delegate instance that was added for the handler to be detached.
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.Startup))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        /// <summary>
        /// nameof binds the event name at compile time, so a misspelt or missing event on the
        /// interop interface fails the build rather than at runtime.
        /// </summary>
        public event ApplicationEvents4_DocumentChangeEventHandler DocumentChange
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.DocumentChange))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.DocumentChange))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        public event ApplicationEvents4_DocumentOpenEventHandler DocumentOpen
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.DocumentOpen))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.DocumentOpen))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        /// <summary>
        /// Subscribers to this event are notified by Word before a document closes; the private
        /// handler at the end of the class has the matching signature and uses it to clear the
        /// cached active document.
        /// </summary>
        public event ApplicationEvents4_DocumentBeforeCloseEventHandler DocumentBeforeClose
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.DocumentBeforeClose))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.DocumentBeforeClose))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        /// <summary>
        /// Nothing is cached between calls: every add and every remove creates its own
        /// ComAwareEventInfo.
        /// </summary>
        public event ApplicationEvents4_DocumentBeforePrintEventHandler DocumentBeforePrint
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.DocumentBeforePrint))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.DocumentBeforePrint))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        public event ApplicationEvents4_DocumentBeforeSaveEventHandler DocumentBeforeSave
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.DocumentBeforeSave))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.DocumentBeforeSave))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        /// <summary>
        /// Window events fire for Word windows, which can change the active document, so the
        /// ActiveDocument getter may rebuild its cache after these fire.
        /// </summary>
        public event ApplicationEvents4_WindowActivateEventHandler WindowActivate
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.WindowActivate))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.WindowActivate))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        public event ApplicationEvents4_WindowDeactivateEventHandler WindowDeactivate
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.WindowDeactivate))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.WindowDeactivate))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        public event ApplicationEvents4_WindowSelectionChangeEventHandler WindowSelectionChange
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.WindowSelectionChange))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.WindowSelectionChange))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        public event ApplicationEvents4_WindowBeforeRightClickEventHandler WindowBeforeRightClick
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.WindowBeforeRightClick))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.WindowBeforeRightClick))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        public event ApplicationEvents4_WindowBeforeDoubleClickEventHandler WindowBeforeDoubleClick
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.WindowBeforeDoubleClick))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.WindowBeforeDoubleClick))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        /// <summary>
        /// This and the following accessors repeat the same add and remove pattern; only the event
        /// name and delegate type differ.
        /// </summary>
        public event ApplicationEvents4_EPostagePropertyDialogEventHandler EPostagePropertyDialog
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.EPostagePropertyDialog))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.EPostagePropertyDialog))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        public event ApplicationEvents4_EPostageInsertEventHandler EPostageInsert
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.EPostageInsert))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.EPostageInsert))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        /// <summary>
        /// Mail merge events are forwarded unchanged; any handler arguments come straight from
        /// Word.
        /// </summary>
        public event ApplicationEvents4_MailMergeAfterMergeEventHandler MailMergeAfterMerge
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.MailMergeAfterMerge))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.MailMergeAfterMerge))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        public event ApplicationEvents4_MailMergeAfterRecordMergeEventHandler MailMergeAfterRecordMerge
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.MailMergeAfterRecordMerge))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.MailMergeAfterRecordMerge))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        public event ApplicationEvents4_MailMergeBeforeMergeEventHandler MailMergeBeforeMerge
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.MailMergeBeforeMerge))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.MailMergeBeforeMerge))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        public event ApplicationEvents4_MailMergeBeforeRecordMergeEventHandler MailMergeBeforeRecordMerge
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.MailMergeBeforeRecordMerge))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.MailMergeBeforeRecordMerge))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        public event ApplicationEvents4_MailMergeDataSourceLoadEventHandler MailMergeDataSourceLoad
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.MailMergeDataSourceLoad))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.MailMergeDataSourceLoad))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        public event ApplicationEvents4_MailMergeDataSourceValidateEventHandler MailMergeDataSourceValidate
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.MailMergeDataSourceValidate))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.MailMergeDataSourceValidate))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        public event ApplicationEvents4_MailMergeWizardSendToCustomEventHandler MailMergeWizardSendToCustom
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.MailMergeWizardSendToCustom))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.MailMergeWizardSendToCustom))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        public event ApplicationEvents4_MailMergeWizardStateChangeEventHandler MailMergeWizardStateChange
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.MailMergeWizardStateChange))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.MailMergeWizardStateChange))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        /// <summary>
        /// Handlers are attached to the wrapped COM object, so they stay attached only while that
        /// object is alive and must be removed before Dispose releases it.
        /// </summary>
        public event ApplicationEvents4_WindowSizeEventHandler WindowSize
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.WindowSize))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.WindowSize))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        public event ApplicationEvents4_XMLSelectionChangeEventHandler XMLSelectionChange
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.XMLSelectionChange))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.XMLSelectionChange))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        public event ApplicationEvents4_XMLValidationErrorEventHandler XMLValidationError
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.XMLValidationError))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.XMLValidationError))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        /// <summary>
        /// Same forwarding pattern; the delegate type fixes the handler signature Word calls back
        /// with.
        /// </summary>
        public event ApplicationEvents4_DocumentSyncEventHandler DocumentSync
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.DocumentSync))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.DocumentSync))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        public event ApplicationEvents4_EPostageInsertExEventHandler EPostageInsertEx
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.EPostageInsertEx))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.EPostageInsertEx))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        public event ApplicationEvents4_MailMergeDataSourceValidate2EventHandler MailMergeDataSourceValidate2
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.MailMergeDataSourceValidate2))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.MailMergeDataSourceValidate2))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        /// <summary>
        /// Protected view events refer to protected view windows, which are separate from the
        /// documents this class wraps.
        /// </summary>
        public event ApplicationEvents4_ProtectedViewWindowOpenEventHandler ProtectedViewWindowOpen
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.ProtectedViewWindowOpen))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.ProtectedViewWindowOpen))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        public event ApplicationEvents4_ProtectedViewWindowBeforeEditEventHandler ProtectedViewWindowBeforeEdit
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.ProtectedViewWindowBeforeEdit))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.ProtectedViewWindowBeforeEdit))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        public event ApplicationEvents4_ProtectedViewWindowBeforeCloseEventHandler ProtectedViewWindowBeforeClose
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.ProtectedViewWindowBeforeClose))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.ProtectedViewWindowBeforeClose))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        public event ApplicationEvents4_ProtectedViewWindowSizeEventHandler ProtectedViewWindowSize
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.ProtectedViewWindowSize))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.ProtectedViewWindowSize))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        public event ApplicationEvents4_ProtectedViewWindowActivateEventHandler ProtectedViewWindowActivate
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.ProtectedViewWindowActivate))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.ProtectedViewWindowActivate))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        public event ApplicationEvents4_ProtectedViewWindowDeactivateEventHandler ProtectedViewWindowDeactivate
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.ProtectedViewWindowDeactivate))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.ProtectedViewWindowDeactivate))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        /// <summary>
        /// Last of the forwarded events; like the others it registers directly on the application
        /// COM object.
        /// </summary>
        public event ApplicationEvents4_NewDocumentEventHandler NewDocument
        {
            add
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.NewDocument))
                    .AddEventHandler(_applicationWrapper.ComObject, value);
            }
            remove
            {
                new ComAwareEventInfo(typeof(ApplicationEvents4_Event),
                        nameof(ApplicationEvents4_Event.NewDocument))
                    .RemoveEventHandler(_applicationWrapper.ComObject, value);
            }
        }

        #endregion

        /// <summary>
        /// Rebuilds the cached wrapper from Word's current active document, or clears it when Word
        /// reports none.
        /// </summary>
        private void CreateActiveDocument()
        {
            // When Word reports no active document the cache is cleared but the stored full name
            // is left as it was.
            if (_applicationWrapper.ComObject.ActiveDocument == null)
            {
                _activeDocument = null;
                return;
            }

            // Word's ActiveDocument is read again for the wrapper and again for the name, so each
            // is a separate COM call.
            _activeDocument = new WordDocument(this, this, _applicationWrapper.ComObject.ActiveDocument);
            // The name is stored alongside the new wrapper so NotifyDocumentClosed can match a
            // closing document against it later.
            _currentActiveDocumentFullName = _applicationWrapper.ComObject.ActiveDocument.FullName;
        }

        /// <summary>
        /// Recursive retry: retryNumber counts the retries still allowed after the current attempt.
        /// With 2, a failing Word is called at 2, 1 and 0, sleeping 50 ms before each retry, about
        /// 100 ms in total, then the last error is logged and the method returns.
        /// </summary>
        private void Quit(int retryNumber)
        {
            // Only COMException is retried; any other exception type leaves this method
            // immediately.
            try
            {
                ((_Application)_applicationWrapper.ComObject).Quit();
            }
            catch (COMException comException)
            {
                // Out of retries: the failure is logged and swallowed so the public Quit can still
                // dispose.
                if (retryNumber <= 0)
                {
                    LogHelper.Error(comException);
                    return;
                }

                // The application may be busy when asked to quit, so wait a bit and try it again
                Thread.Sleep(50);

                // Each retry lowers the count by one, so the recursion ends after at most three
                // attempts.
                Quit(retryNumber - 1);
            }
        }

        /// <summary>
        /// Has the signature of a before-close handler; cancel is never set, so the close always
        /// goes ahead.
        /// </summary>
        private void ApplicationOnDocumentBeforeClose(Document document, ref bool cancel)
        {
            try
            {
                // Passes the closing document's name on so the cached active document is released
                // if it matches.
                NotifyDocumentClosed(document.FullName);
            }
            catch (Exception exception)
            {
                // All exceptions are logged and swallowed so nothing propagates out of the handler
                // into Word's close path.
                LogHelper.Error(exception);
            }
        }
    }
}
