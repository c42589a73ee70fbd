// Stand-in for Office's Microsoft.Office.Interop.Word.Application (Office can't run here).
using System.Linq;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The Word application: holds the open documents, knows the active one and raises the
    /// document events (NewDocument, DocumentOpen, DocumentChange, DocumentBeforeSave, DocumentBeforeClose).
    /// </summary>
    public class Application : _Application, ApplicationEvents4_Event
    {
        private Document _activeDocument;
        private int _newDocumentCount;

        /// <summary>
        /// Creates a Word application without documents.
        /// </summary>
        public Application()
        {
            Documents = new Documents(this);
        }

        /// <summary>
        /// Gets or sets the build number of Word.
        /// </summary>
        public string Build { get; set; }

        /// <summary>
        /// Gets or sets the width of the main window, in points.
        /// </summary>
        public int Width { get; set; }

        /// <summary>
        /// Gets or sets the height of the main window, in points.
        /// </summary>
        public int Height { get; set; }

        /// <summary>
        /// Gets or sets the top of the main window, in points.
        /// </summary>
        public int Top { get; set; }

        /// <summary>
        /// Gets or sets the left of the main window, in points.
        /// </summary>
        public int Left { get; set; }

        /// <summary>
        /// Gets or sets whether Word is visible.
        /// </summary>
        public bool Visible { get; set; }

        /// <summary>
        /// Gets or sets whether the screen is updated.
        /// </summary>
        public bool ScreenUpdating { get; set; } = true;

        /// <summary>
        /// Gets or sets the state of the main window.
        /// </summary>
        public WdWindowState WindowState { get; set; } = WdWindowState.wdWindowStateNormal;

        /// <summary>
        /// Gets the window of the active document, or null when no document is open.
        /// </summary>
        public Window ActiveWindow => ActiveDocument?.Windows[1];

        /// <summary>
        /// What is selected in the active window (null when no document is open).
        /// </summary>
        public Selection Selection => ActiveWindow?.Selection;

        /// <summary>
        /// Gets or sets the command bars (the host sets them).
        /// </summary>
        public CommandBars CommandBars { get; set; }

        /// <summary>
        /// Gets the open documents.
        /// </summary>
        public Documents Documents { get; }

        /// <summary>
        /// Gets the active document, or null when no document is open.
        /// </summary>
        public Document ActiveDocument => _activeDocument;

        /// <summary>
        /// Gets or sets the language settings (the host sets them).
        /// </summary>
        public LanguageSettings LanguageSettings { get; set; }

        /// <summary>
        /// Gets the undo record that groups changes into one custom undo entry.
        /// </summary>
        public UndoRecord UndoRecord { get; } = new UndoRecord();

        /// <summary>
        /// Quits Word: closes every open document.
        /// </summary>
        public void Quit()
        {
            foreach (Document document in Documents.ToList())
            {
                document.Close();
            }
        }

        /// <summary>
        /// Gives the name of the next new document: Document1, Document2, ...
        /// </summary>
        internal string NextNewDocumentName()
        {
            _newDocumentCount++;
            return "Document" + _newDocumentCount;
        }

        /// <summary>
        /// Makes the document the active one and raises DocumentChange when that changes it.
        /// </summary>
        internal void SetActiveDocument(Document document)
        {
            if (_activeDocument == document)
            {
                return;
            }

            _activeDocument = document;
            DocumentChange?.Invoke();
        }

        /// <summary>
        /// Raises NewDocument.
        /// </summary>
        internal void OnNewDocument(Document document)
        {
            NewDocument?.Invoke(document);
        }

        /// <summary>
        /// Raises DocumentOpen.
        /// </summary>
        internal void OnDocumentOpen(Document document)
        {
            DocumentOpen?.Invoke(document);
        }

        /// <summary>
        /// Raises DocumentBeforeSave and answers whether a handler cancelled the save.
        /// </summary>
        internal bool OnDocumentBeforeSave(Document document, bool saveAsUi)
        {
            bool cancel = false;
            DocumentBeforeSave?.Invoke(document, ref saveAsUi, ref cancel);
            return cancel;
        }

        /// <summary>
        /// Raises DocumentBeforeClose and answers whether a handler cancelled the close.
        /// </summary>
        internal bool OnDocumentBeforeClose(Document document)
        {
            bool cancel = false;
            DocumentBeforeClose?.Invoke(document, ref cancel);
            return cancel;
        }

        /// <summary>
        /// Raises WindowActivate.
        /// </summary>
        internal void OnWindowActivate(Document document, Window window)
        {
            WindowActivate?.Invoke(document, window);
        }

        /// <summary>
        /// Raises WindowSelectionChange when the selection of the active document's window changed.
        /// </summary>
        internal void OnWindowSelectionChange(Document document, Selection selection)
        {
            if (_activeDocument == document)
            {
                WindowSelectionChange?.Invoke(selection);
            }
        }

        /// <summary>
        /// Removes a closed document and activates the last remaining one.
        /// </summary>
        internal void OnDocumentClosed(Document document)
        {
            Documents.Remove(document);
            if (_activeDocument == document)
            {
                SetActiveDocument(Documents.Count > 0 ? Documents[Documents.Count] : null);
            }
        }

        // Word's application events, raised as the user opens, prints, merges and saves documents and moves between windows.
#pragma warning disable CS0067
        /// <summary>Word's Startup event.</summary>
        public event ApplicationEvents4_StartupEventHandler Startup;

        /// <summary>Word's DocumentChange event.</summary>
        public event ApplicationEvents4_DocumentChangeEventHandler DocumentChange;

        /// <summary>Word's DocumentOpen event.</summary>
        public event ApplicationEvents4_DocumentOpenEventHandler DocumentOpen;

        /// <summary>Word's DocumentBeforeClose event.</summary>
        public event ApplicationEvents4_DocumentBeforeCloseEventHandler DocumentBeforeClose;

        /// <summary>Word's DocumentBeforePrint event.</summary>
        public event ApplicationEvents4_DocumentBeforePrintEventHandler DocumentBeforePrint;

        /// <summary>Word's DocumentBeforeSave event.</summary>
        public event ApplicationEvents4_DocumentBeforeSaveEventHandler DocumentBeforeSave;

        /// <summary>Word's WindowActivate event.</summary>
        public event ApplicationEvents4_WindowActivateEventHandler WindowActivate;

        /// <summary>Word's WindowDeactivate event.</summary>
        public event ApplicationEvents4_WindowDeactivateEventHandler WindowDeactivate;

        /// <summary>Word's WindowSelectionChange event.</summary>
        public event ApplicationEvents4_WindowSelectionChangeEventHandler WindowSelectionChange;

        /// <summary>Word's WindowBeforeRightClick event.</summary>
        public event ApplicationEvents4_WindowBeforeRightClickEventHandler WindowBeforeRightClick;

        /// <summary>Word's WindowBeforeDoubleClick event.</summary>
        public event ApplicationEvents4_WindowBeforeDoubleClickEventHandler WindowBeforeDoubleClick;

        /// <summary>Word's EPostagePropertyDialog event.</summary>
        public event ApplicationEvents4_EPostagePropertyDialogEventHandler EPostagePropertyDialog;

        /// <summary>Word's EPostageInsert event.</summary>
        public event ApplicationEvents4_EPostageInsertEventHandler EPostageInsert;

        /// <summary>Word's MailMergeAfterMerge event.</summary>
        public event ApplicationEvents4_MailMergeAfterMergeEventHandler MailMergeAfterMerge;

        /// <summary>Word's MailMergeAfterRecordMerge event.</summary>
        public event ApplicationEvents4_MailMergeAfterRecordMergeEventHandler MailMergeAfterRecordMerge;

        /// <summary>Word's MailMergeBeforeMerge event.</summary>
        public event ApplicationEvents4_MailMergeBeforeMergeEventHandler MailMergeBeforeMerge;

        /// <summary>Word's MailMergeBeforeRecordMerge event.</summary>
        public event ApplicationEvents4_MailMergeBeforeRecordMergeEventHandler MailMergeBeforeRecordMerge;

        /// <summary>Word's MailMergeDataSourceLoad event.</summary>
        public event ApplicationEvents4_MailMergeDataSourceLoadEventHandler MailMergeDataSourceLoad;

        /// <summary>Word's MailMergeDataSourceValidate event.</summary>
        public event ApplicationEvents4_MailMergeDataSourceValidateEventHandler MailMergeDataSourceValidate;

        /// <summary>Word's MailMergeWizardSendToCustom event.</summary>
        public event ApplicationEvents4_MailMergeWizardSendToCustomEventHandler MailMergeWizardSendToCustom;

        /// <summary>Word's MailMergeWizardStateChange event.</summary>
        public event ApplicationEvents4_MailMergeWizardStateChangeEventHandler MailMergeWizardStateChange;

        /// <summary>Word's WindowSize event.</summary>
        public event ApplicationEvents4_WindowSizeEventHandler WindowSize;

        /// <summary>Word's XMLSelectionChange event.</summary>
        public event ApplicationEvents4_XMLSelectionChangeEventHandler XMLSelectionChange;

        /// <summary>Word's XMLValidationError event.</summary>
        public event ApplicationEvents4_XMLValidationErrorEventHandler XMLValidationError;

        /// <summary>Word's DocumentSync event.</summary>
        public event ApplicationEvents4_DocumentSyncEventHandler DocumentSync;

        /// <summary>Word's EPostageInsertEx event.</summary>
        public event ApplicationEvents4_EPostageInsertExEventHandler EPostageInsertEx;

        /// <summary>Word's MailMergeDataSourceValidate2 event.</summary>
        public event ApplicationEvents4_MailMergeDataSourceValidate2EventHandler MailMergeDataSourceValidate2;

        /// <summary>Word's ProtectedViewWindowOpen event.</summary>
        public event ApplicationEvents4_ProtectedViewWindowOpenEventHandler ProtectedViewWindowOpen;

        /// <summary>Word's ProtectedViewWindowBeforeEdit event.</summary>
        public event ApplicationEvents4_ProtectedViewWindowBeforeEditEventHandler ProtectedViewWindowBeforeEdit;

        /// <summary>Word's ProtectedViewWindowBeforeClose event.</summary>
        public event ApplicationEvents4_ProtectedViewWindowBeforeCloseEventHandler ProtectedViewWindowBeforeClose;

        /// <summary>Word's ProtectedViewWindowSize event.</summary>
        public event ApplicationEvents4_ProtectedViewWindowSizeEventHandler ProtectedViewWindowSize;

        /// <summary>Word's ProtectedViewWindowActivate event.</summary>
        public event ApplicationEvents4_ProtectedViewWindowActivateEventHandler ProtectedViewWindowActivate;

        /// <summary>Word's ProtectedViewWindowDeactivate event.</summary>
        public event ApplicationEvents4_ProtectedViewWindowDeactivateEventHandler ProtectedViewWindowDeactivate;

        /// <summary>Word's NewDocument event.</summary>
        public event ApplicationEvents4_NewDocumentEventHandler NewDocument;
#pragma warning restore CS0067
    }
}
