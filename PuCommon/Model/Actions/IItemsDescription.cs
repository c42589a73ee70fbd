namespace PuCommon.Model.Actions
{
    /// <summary>
    /// An action that runs on one of several items, which a gallery shows: the number of items, their size,
    /// their images and labels.
    /// </summary>
    public interface IItemsDescription
    {
        /// <summary>
        /// The number of items.
        /// </summary>
        /// <returns>The number.</returns>
        int GetItemCount();

        /// <summary>
        /// The height of the images of the items, in pixels.
        /// </summary>
        /// <returns>The height.</returns>
        int GetItemHeight();

        /// <summary>
        /// The width of the images of the items, in pixels.
        /// </summary>
        /// <returns>The width.</returns>
        int GetItemWidth();

        /// <summary>
        /// The image of an item.
        /// </summary>
        /// <param name="index">The index of the item, from 0.</param>
        /// <returns>The path of the image file; empty for none.</returns>
        string GetItemImage(int index);

        /// <summary>
        /// The label of an item.
        /// </summary>
        /// <param name="index">The index of the item, from 0.</param>
        /// <returns>The label; empty for none.</returns>
        string GetItemLabel(int index);
    }
}
