namespace CalreNix.Model.ContextualWindows
{
    /// <summary>
    /// Tells what the selected shapes are, for the contextual menus.
    /// </summary>
    public interface IContextualShapesManager
    {
        /// <summary>
        /// Gets whether the selection is a Power-user map.
        /// </summary>
        bool IsMap();

        /// <summary>
        /// Gets whether the selection holds a Power-user icon.
        /// </summary>
        bool HasShapeIcon();
    }
}
