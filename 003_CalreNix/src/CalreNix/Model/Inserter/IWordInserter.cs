using PowerUser.Model.Inserter;

namespace CalreNix.Model.Inserter
{
    /// <summary>
    /// Inserts library items into Word documents.
    /// </summary>
    public interface IWordInserter : IOfficeInserter
    {
        /// <summary>
        /// Opens a Word template of the library.
        /// </summary>
        /// <param name="templateFilePath">The template file.</param>
        /// <param name="isZaltaVanExtension">Whether the template comes from a Power-user library.</param>
        void OpenTemplate(string templateFilePath, bool isZaltaVanExtension);
    }
}
