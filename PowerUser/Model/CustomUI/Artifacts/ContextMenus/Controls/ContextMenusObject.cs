namespace PowerUser.Model.CustomUI.Artifacts.ContextMenus.Controls
{
    /// <summary>
    /// The contextMenus element of the custom UI; it holds the context menus.
    /// </summary>
    public class ContextMenusObject : ControlContainerBase
    {
        /// <inheritdoc />
        protected override string ElementName => "contextMenus";

        /// <inheritdoc />
        protected override bool HasVisibleCallback => false;
    }
}
