using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using Shape = Microsoft.Office.Interop.Word.Shape;
using Shapes = Microsoft.Office.Interop.Word.Shapes;

namespace SelveRel.Word
{
    /// <summary>
    /// A Word document, as the add-ins reach it (wraps Microsoft.Office.Interop.Word.Document).
    /// </summary>
    public interface IWordDocument : IDisposable
    {
        /// <summary>
        /// Gets the file name of the document.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets the path and file name of the document.
        /// </summary>
        string FullName { get; }

        /// <summary>
        /// Gets whether the document has been closed.
        /// </summary>
        bool IsClosed { get; }

        /// <summary>
        /// Gets the Office theme of the document.
        /// </summary>
        OfficeTheme DocumentTheme { get; }

        /// <summary>
        /// Gets the page setup.
        /// </summary>
        PageSetup PageSetup { get; }

        /// <summary>
        /// Gets the shapes.
        /// </summary>
        Shapes Shapes { get; }

        /// <summary>
        /// Gets the range of the main text.
        /// </summary>
        Range Content { get; }

        /// <summary>
        /// Gets the background shape of the document.
        /// </summary>
        Shape Background { get; }

        /// <summary>
        /// Gets the command bars.
        /// </summary>
        CommandBars CommandBars { get; }

        /// <summary>
        /// Gets or sets whether grammatical errors are marked.
        /// </summary>
        bool ShowGrammaticalErrors { get; set; }

        /// <summary>
        /// Gets or sets whether revisions are shown.
        /// </summary>
        bool ShowRevisions { get; set; }

        /// <summary>
        /// Gets or sets whether spelling errors are marked.
        /// </summary>
        bool ShowSpellingErrors { get; set; }

        /// <summary>
        /// Tells whether the document is shown in a window.
        /// </summary>
        bool HasDocumentWindow();

        /// <summary>
        /// Makes the document the active document.
        /// </summary>
        void Activate();

        /// <summary>
        /// Saves the document under the given file name and format.
        /// </summary>
        void SaveAs(string fileName, WdSaveFormat fileFormat);

        /// <summary>
        /// Closes the document.
        /// </summary>
        void Close(WdSaveOptions saveChanges = WdSaveOptions.wdDoNotSaveChanges);
    }
}
