using PowerUser.Model.Library;
using PuCommon.ViewModels.Common;

namespace PowerUser.ViewModels.Images
{
    /// <summary>
    /// A tile of the library: an item with the size of its preview.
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
            Width = width;
            Height = height;
        }

        /// <summary>
        /// Gets the item.
        /// </summary>
        public PuLibraryItemResource PuLibraryItemResource { get; }

        /// <summary>
        /// Gets the width of the preview, in pixels.
        /// </summary>
        public int Width { get; }

        /// <summary>
        /// Gets the height of the preview, in pixels.
        /// </summary>
        public int Height { get; }
    }
}
