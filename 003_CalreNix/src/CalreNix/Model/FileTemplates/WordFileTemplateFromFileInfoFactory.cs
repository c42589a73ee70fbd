using PowerUser.Model.FileTemplates;
using SelveRel.Word;

namespace CalreNix.Model.FileTemplates
{
    /// <summary>
    /// Makes the file templates of Word from the files found in the template folders.
    /// </summary>
    internal class WordFileTemplateFromFileInfoFactory : FileTemplateFromFileInfoFactory
    {
        private readonly IWordApplication _wordApplication;

        /// <summary>
        /// Initializes a new instance of the <see cref="WordFileTemplateFromFileInfoFactory"/> class.
        /// </summary>
        /// <param name="wordApplication">The Word application (its active document gives the folder the file browser starts in).</param>
        public WordFileTemplateFromFileInfoFactory(IWordApplication wordApplication)
        {
            _wordApplication = wordApplication;
        }

        /// <summary>
        /// Makes the "add my file template" tile of Word.
        /// </summary>
        /// <param name="id">The id of the tile.</param>
        protected override IFileTemplate CreateAddMyFileTemplate(string id)
        {
            return new WordAddMyFileTemplate(id, _wordApplication);
        }
    }
}
