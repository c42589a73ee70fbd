using PowerUser.Model.Library;

namespace PowerUser.ViewModels.Images
{
    /// <summary>
    /// A tile of the library showing the preview of an item.
    /// </summary>
    public class PuImageViewModel : PuImageBaseViewModel
    {
        /// <summary>
        /// Creates a tile.
        /// </summary>
        /// <param name="puLibraryItemResource">The item.</param>
        /// <param name="width">The width of the preview, in pixels.</param>
        /// <param name="height">The height of the preview, in pixels.</param>
        public PuImageViewModel(PuLibraryItemResource puLibraryItemResource, int width, int height)
            : base(puLibraryItemResource, width, height)
        {
        }
    }
}
