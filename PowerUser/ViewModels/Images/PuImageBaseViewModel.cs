using PowerUser.Model.Library;
using PuCommon.ViewModels.Common;

namespace PowerUser.ViewModels.Images
{
    /// <summary>
    /// A tile of the library: an item.
    /// </summary>
    public abstract class PuImageBaseViewModel : MainViewModel
    {
        /// <summary>
        /// Creates a tile.
        /// </summary>
        /// <param name="puLibraryItemResource">The item.</param>
        /// <param name="width">The width of the preview, in pixels.</param>
        /// <param name="height">The height of the preview, in pixels.</param>
        protected PuImageBaseViewModel(PuLibraryItemResource puLibraryItemResource, int width, int height)
        {
            PuLibraryItemResource = puLibraryItemResource;
        }

        /// <summary>
        /// Gets the item.
        /// </summary>
        public PuLibraryItemResource PuLibraryItemResource { get; }
    }
}
