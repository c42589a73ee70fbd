using System.IO;
using PowerUser.Model.FileTemplates;
using SelveRel.Word;

namespace CalreNix.Model.FileTemplates
{
    /// <summary>
    /// The backstage tile that adds a Word document of the user's to his file templates.
    /// </summary>
    internal class WordAddMyFileTemplate : AddMyFileTemplate
    {
        /// <summary>
        /// The filter of the file browsers that pick a Word file: documents and templates.
        /// </summary>
        internal const string WORD_FILE_FILTER = "Word documents and templates|*.docx;*.docm;*.dotx;*.dotm;*.doc;*.dot";

        private readonly IWordApplication _wordApplication;

        /// <summary>
        /// Initializes a new instance of the <see cref="WordAddMyFileTemplate"/> class.
        /// </summary>
        /// <param name="id">The id of the tile.</param>
        /// <param name="wordApplication">The Word application.</param>
        public WordAddMyFileTemplate(string id, IWordApplication wordApplication) : base(id, "add_my_file_template_word_135x135.png")
        {
            _wordApplication = wordApplication;
        }

        /// <summary>
        /// Gets the filter of the file browser: the Word files.
        /// </summary>
        protected override string GetFileBrowserFilter()
        {
            return WORD_FILE_FILTER;
        }

        /// <summary>
        /// Gets the name of the application.
        /// </summary>
        protected override string GetApplicationName()
        {
            return "Word";
        }

        /// <summary>
        /// Gets the folder of the active document, or null when there is none.
        /// </summary>
        protected override string GetActiveDocumentDirectory()
        {
            try
            {
                return Path.GetDirectoryName(_wordApplication.ActiveDocument.FullName);
            }
            catch
            {
                return null;
            }
        }
    }
}
