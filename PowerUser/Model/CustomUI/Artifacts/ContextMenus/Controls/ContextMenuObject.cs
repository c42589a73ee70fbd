namespace PowerUser.Model.CustomUI.Artifacts.ContextMenus.Controls
{
    /// <summary>
    /// A context menu of Office (its <see cref="ControlBase.Id"/> is the idMso of the menu) with the controls added to it.
    /// </summary>
    public class ContextMenuObject : ControlContainerBase
    {
        /// <inheritdoc />
        protected override string ElementName => "contextMenu";
    }
}
