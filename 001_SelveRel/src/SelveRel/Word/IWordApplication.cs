using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using SelveRel.Office;

namespace SelveRel.Word
{
    /// <summary>
    /// A Word application, as the add-ins reach it (wraps Microsoft.Office.Interop.Word.Application).
    /// </summary>
    public interface IWordApplication : IDisposable
    {
        /// <summary>
        /// Gets the service that groups changes into Word undo entries.
        /// </summary>
        IOfficeUndoService UndoService { get; }

        /// <summary>
        /// Gets the active document, or null when no document is open.
        /// </summary>
        IWordDocument ActiveDocument { get; }

        /// <summary>
        /// Gets the open documents.
        /// </summary>
        IWordDocumentCollection Documents { get; }

        /// <summary>
        /// Gets the active window.
        /// </summary>
        Window ActiveWindow { get; }

        /// <summary>
        /// Gets the selection of the active window.
        /// </summary>
        dynamic Selection { get; }

        /// <summary>
        /// Gets the command bars.
        /// </summary>
        CommandBars CommandBars { get; }

        /// <summary>
        /// Gets the language settings.
        /// </summary>
        LanguageSettings LanguageSettings { get; }

        /// <summary>
        /// Gets the undo record (custom undo entries).
        /// </summary>
        UndoRecord UndoRecord { get; }

        /// <summary>
        /// Gets the version and build number of Word ("16.0.xxxx.yyyy").
        /// </summary>
        string Build { get; }

        /// <summary>
        /// Gets the width.
        /// </summary>
        double Width { get; }

        /// <summary>
        /// Gets the height.
        /// </summary>
        double Height { get; }

        /// <summary>
        /// Gets the top.
        /// </summary>
        double Top { get; }

        /// <summary>
        /// Gets the left.
        /// </summary>
        double Left { get; }

        /// <summary>
        /// Gets whether the application window is visible.
        /// </summary>
        bool Visible { get; }

        /// <summary>
        /// Gets the state of the main window.
        /// </summary>
        System.Windows.WindowState WindowState { get; }

        /// <summary>
        /// Gets the handle of the active window.
        /// </summary>
        int WindowHandle { get; }

        /// <summary>
        /// Opens the document file at the given path; null when it cannot be opened.
        /// </summary>
        IWordDocument OpenDocument(string path, bool isReadOnly = false, bool isVisible = true);

        /// <summary>
        /// Adds a new document made from the given template file.
        /// </summary>
        IWordDocument AddNewDocumentFromTemplate(string templateFile);

        /// <summary>
        /// Occurs on window selection change.
        /// </summary>
        event ApplicationEvents4_WindowSelectionChangeEventHandler WindowSelectionChange;

        /// <summary>
        /// Occurs on document before save.
        /// </summary>
        event ApplicationEvents4_DocumentBeforeSaveEventHandler DocumentBeforeSave;

        /// <summary>
        /// Occurs on document before close.
        /// </summary>
        event ApplicationEvents4_DocumentBeforeCloseEventHandler DocumentBeforeClose;

        /// <summary>
        /// Occurs on window activate.
        /// </summary>
        event ApplicationEvents4_WindowActivateEventHandler WindowActivate;

        /// <summary>
        /// Occurs on document open.
        /// </summary>
        event ApplicationEvents4_DocumentOpenEventHandler DocumentOpen;

        /// <summary>
        /// Occurs on new document.
        /// </summary>
        event ApplicationEvents4_NewDocumentEventHandler NewDocument;

        /// <summary>
        /// Occurs on protected view window activate.
        /// </summary>
        event ApplicationEvents4_ProtectedViewWindowActivateEventHandler ProtectedViewWindowActivate;

        /// <summary>
        /// Occurs on protected view window deactivate.
        /// </summary>
        event ApplicationEvents4_ProtectedViewWindowDeactivateEventHandler ProtectedViewWindowDeactivate;

        /// <summary>
        /// Occurs on protected view window before close.
        /// </summary>
        event ApplicationEvents4_ProtectedViewWindowBeforeCloseEventHandler ProtectedViewWindowBeforeClose;

        /// <summary>
        /// Occurs on protected view window before edit.
        /// </summary>
        event ApplicationEvents4_ProtectedViewWindowBeforeEditEventHandler ProtectedViewWindowBeforeEdit;
    }
}
