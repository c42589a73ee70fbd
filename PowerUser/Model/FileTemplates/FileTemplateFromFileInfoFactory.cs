using System.IO;

namespace PowerUser.Model.FileTemplates
{
    /// <summary>
    /// Makes the tiles of the file templates from the files of the template folders; the add-in makes its "add my file
    /// template" tile.
    /// </summary>
    public abstract class FileTemplateFromFileInfoFactory : IFileTemplateFactory
    {
        /// <inheritdoc />
        public IFileTemplate Create(FileInfo file, string thumbnailPath, bool isCompany)
        {
            return new FileTemplate(Path.GetFileNameWithoutExtension(file.Name), file.FullName, thumbnailPath, isCompany);
        }

        /// <inheritdoc />
        IFileTemplate IFileTemplateFactory.CreateAddMyFileTemplate(string id)
        {
            return CreateAddMyFileTemplate(id);
        }

        /// <summary>
        /// Makes the add-in's tile that adds a file of the user's to his file templates.
        /// </summary>
        /// <param name="id">The id of the tile.</param>
        /// <returns>The tile.</returns>
        protected abstract IFileTemplate CreateAddMyFileTemplate(string id);
    }
}
