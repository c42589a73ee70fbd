using System.IO;

namespace PowerUser.Model.FileTemplates
{
    /// <summary>
    /// Makes the tiles of the file templates.
    /// </summary>
    public interface IFileTemplateFactory
    {
        /// <summary>
        /// Makes the tile of a template file.
        /// </summary>
        /// <param name="file">The template file.</param>
        /// <param name="thumbnailPath">The thumbnail of the file.</param>
        /// <param name="isCompany">True for a template of the company's.</param>
        /// <returns>The tile.</returns>
        IFileTemplate Create(FileInfo file, string thumbnailPath, bool isCompany);

        /// <summary>
        /// Makes the tile that adds a file of the user's to his file templates.
        /// </summary>
        /// <param name="id">The id of the tile.</param>
        /// <returns>The tile.</returns>
        IFileTemplate CreateAddMyFileTemplate(string id);
    }
}
