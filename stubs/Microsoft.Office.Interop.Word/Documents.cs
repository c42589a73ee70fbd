// Stand-in for Office's Microsoft.Office.Interop.Word.Documents (Office can't run here).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The open documents of the Word application.
    /// </summary>
    public class Documents : IEnumerable<Document>
    {
        private readonly Application _application;
        private readonly List<Document> _documents = new List<Document>();

        internal Documents(Application application)
        {
            _application = application;
        }

        /// <summary>
        /// Gets the number of open documents.
        /// </summary>
        public int Count => _documents.Count;

        /// <summary>
        /// Gets a document by its 1-based index or by its name.
        /// </summary>
        public Document this[object Index]
        {
            get
            {
                if (Index is string name)
                {
                    return _documents.FirstOrDefault(d => d.Name == name || d.FullName == name)
                           ?? throw new ArgumentException("There is no document named '" + name + "'.", nameof(Index));
                }

                return _documents[Convert.ToInt32(Index) - 1];
            }
        }

        /// <summary>
        /// Creates a new empty document (Document1, Document2, ...), makes it active and raises NewDocument.
        /// The template's content is not read (no Office file formats here).
        /// </summary>
        public Document Add(object Template = null, object NewTemplate = null, object DocumentType = null, object Visible = null)
        {
            var document = new Document(_application, _application.NextNewDocumentName());
            _documents.Add(document);
            _application.SetActiveDocument(document);
            _application.OnNewDocument(document);
            return document;
        }

        /// <summary>
        /// Opens the document at the given path (its content is not read: no Office file formats here),
        /// makes it active and raises DocumentOpen.
        /// </summary>
        public Document Open(object FileName, object ConfirmConversions = null, object ReadOnly = null,
            object AddToRecentFiles = null, object PasswordDocument = null, object PasswordTemplate = null,
            object Revert = null, object WritePasswordDocument = null, object WritePasswordTemplate = null,
            object Format = null, object Encoding = null, object Visible = null, object OpenAndRepair = null,
            object DocumentDirection = null, object NoEncodingDialog = null, object XMLTransform = null)
        {
            var document = new Document(_application, (string)FileName);
            _documents.Add(document);
            _application.SetActiveDocument(document);
            _application.OnDocumentOpen(document);
            return document;
        }

        /// <summary>
        /// Returns an enumerator over the open documents.
        /// </summary>
        public IEnumerator<Document> GetEnumerator()
        {
            return _documents.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Removes a closed document.
        /// </summary>
        internal void Remove(Document document)
        {
            _documents.Remove(document);
        }
    }
}
