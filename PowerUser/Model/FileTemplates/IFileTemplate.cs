namespace PowerUser.Model.FileTemplates
{
    /// <summary>
    /// A tile of the file templates in the backstage: a template file with its thumbnail, or the tile that adds one.
    /// </summary>
    public interface IFileTemplate
    {
        /// <summary>
        /// Gets the name shown on the tile.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets the template file (empty for the tile that adds one).
        /// </summary>
        string FileTemplatePath { get; }

        /// <summary>
        /// Gets the picture of the tile: a thumbnail file or the name of an image resource.
        /// </summary>
        string ImagePath { get; }

        /// <summary>
        /// Gets a value indicating whether the template is one of the company's.
        /// </summary>
        bool IsCompany { get; }
    }
}
