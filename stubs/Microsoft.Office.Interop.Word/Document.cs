// Stand-in for Office's Microsoft.Office.Interop.Word.Document (Office can't run here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// A Word document: its name and path, its text, its shapes and its window.
    /// Saving marks the document saved and remembers the new path; no file is written (no Office file formats here).
    /// </summary>
    public class Document
    {
        private string _fullName;
        private string _text = string.Empty;
        private readonly Font _font = new Font();
        private readonly ParagraphFormat _paragraphFormat = new ParagraphFormat();
        private readonly System.Collections.Generic.List<InlineShape> _inlineShapes = new System.Collections.Generic.List<InlineShape>();

        internal Document(Application application, string fullName)
        {
            Application = application;
            _fullName = fullName;
            Shapes = new Shapes(this);
            Windows = new Windows();
            Windows.Add(new Window(this));
            Background = new Shape(null, "Background", MsoShapeType.msoAutoShape, 0, 0, 0, 0);
            Background.Fill.ForeColor.RGB = 0xFFFFFF;
        }

        /// <summary>
        /// Gets the application the document is open in.
        /// </summary>
        public Application Application { get; }

        /// <summary>
        /// Gets the full name: the path and file name, or the name alone when the document was never saved.
        /// </summary>
        public string FullName => _fullName;

        /// <summary>
        /// Gets the file name of the document.
        /// </summary>
        public string Name => System.IO.Path.GetFileName(_fullName);

        /// <summary>
        /// Gets the folder of the document, or an empty string when the document was never saved.
        /// </summary>
        public string Path => System.IO.Path.GetDirectoryName(_fullName) ?? string.Empty;

        /// <summary>
        /// Gets or sets whether grammatical errors are marked.
        /// </summary>
        public bool ShowGrammaticalErrors { get; set; } = true;

        /// <summary>
        /// Gets or sets whether revisions are shown.
        /// </summary>
        public bool ShowRevisions { get; set; } = true;

        /// <summary>
        /// Gets or sets whether spelling errors are marked.
        /// </summary>
        public bool ShowSpellingErrors { get; set; } = true;

        /// <summary>
        /// Gets the theme of the document.
        /// </summary>
        public OfficeTheme DocumentTheme { get; } = new OfficeTheme();

        /// <summary>
        /// Gets the floating shapes of the document.
        /// </summary>
        public Shapes Shapes { get; }

        /// <summary>
        /// Gets the shapes in the text of the document (pictures and charts that flow with the text).
        /// </summary>
        public InlineShapes InlineShapes => new InlineShapes(_inlineShapes, this);

        /// <summary>
        /// Gets the page setup of the document.
        /// </summary>
        public PageSetup PageSetup { get; } = new PageSetup();

        /// <summary>
        /// Gets the document variables.
        /// </summary>
        public Variables Variables { get; } = new Variables();

        /// <summary>
        /// Gets the range of the whole text of the document.
        /// </summary>
        public Range Content => new Range(ReadText, WriteText, 0, _text.Length, _font, this, _paragraphFormat);

        /// <summary>
        /// Gets the built-in document properties.
        /// </summary>
        public dynamic BuiltInDocumentProperties { get; } = new DocumentProperties();

        /// <summary>
        /// Gets or sets whether the document has no unsaved changes.
        /// </summary>
        public bool Saved { get; set; } = true;

        /// <summary>
        /// Gets the background shape of the document (a new document's page is white).
        /// </summary>
        public Shape Background { get; }

        /// <summary>
        /// Gets the windows that show the document.
        /// </summary>
        public Windows Windows { get; }

        /// <summary>
        /// Makes the document the active document of its application.
        /// </summary>
        public void Activate()
        {
            Application.SetActiveDocument(this);
        }

        /// <summary>
        /// Returns the range from Start to End (missing: the start or the end of the text).
        /// </summary>
        public Range Range(ref object Start, ref object End)
        {
            int start = Excel.OptionalArgument.IsGiven(Start) ? (int)Start : 0;
            int end = Excel.OptionalArgument.IsGiven(End) ? (int)End : _text.Length;
            return new Range(ReadText, WriteText, start, end, _font, this, _paragraphFormat);
        }

        /// <summary>
        /// Saves the document: raises DocumentBeforeSave and, unless a handler cancels, marks it saved.
        /// </summary>
        public void Save()
        {
            if (!Application.OnDocumentBeforeSave(this, Path.Length == 0))
            {
                Saved = true;
            }
        }

        /// <summary>
        /// Saves the document under a new name: raises DocumentBeforeSave and, unless a handler cancels,
        /// takes the new full name and marks the document saved.
        /// </summary>
        public void SaveAs(object FileName = null, object FileFormat = null, object LockComments = null,
            object Password = null, object AddToRecentFiles = null, object WritePassword = null,
            object ReadOnlyRecommended = null, object EmbedTrueTypeFonts = null, object SaveNativePictureFormat = null,
            object SaveFormsData = null, object SaveAsAOCELetter = null, object Encoding = null,
            object InsertLineBreaks = null, object AllowSubstitutions = null, object LineEnding = null,
            object AddBiDiMarks = null)
        {
            if (Application.OnDocumentBeforeSave(this, false))
            {
                return;
            }

            if (Excel.OptionalArgument.IsGiven(FileName))
            {
                _fullName = (string)FileName;
            }

            Saved = true;
        }

        /// <summary>
        /// Closes the document: raises DocumentBeforeClose and, unless a handler cancels, removes the document
        /// from its application (changes are not written: no Office file formats here).
        /// </summary>
        public void Close(object SaveChanges = null, object OriginalFormat = null, object RouteDocument = null)
        {
            if (Application.OnDocumentBeforeClose(this))
            {
                return;
            }

            Application.OnDocumentClosed(this);
        }

        /// <summary>
        /// Adds a shape to the text of the document.
        /// </summary>
        internal void AddInlineShape(InlineShape shape)
        {
            _inlineShapes.Add(shape);
            Saved = false;
        }

        private string ReadText()
        {
            return _text;
        }

        private void WriteText(string text)
        {
            _text = text;
            Saved = false;
        }
    }
}
