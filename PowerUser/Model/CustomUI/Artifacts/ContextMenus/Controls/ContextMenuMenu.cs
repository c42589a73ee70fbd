namespace PowerUser.Model.CustomUI.Artifacts.ContextMenus.Controls
{
    /// <summary>
    /// A sub-menu of a context menu.
    /// </summary>
    public class ContextMenuMenu : ControlContainerBase
    {
        /// <inheritdoc />
        protected override string ElementName => "menu";

        /// <inheritdoc />
        protected override bool HasEnabledCallback => true;
    }
}
