namespace PowerUser.Model.CustomUI.Artifacts.Ribbon.Controls
{
    /// <summary>
    /// A split button of the ribbon: a default button and a menu.
    /// </summary>
    public class RibbonSplitButton : ControlContainerBase
    {
        /// <inheritdoc />
        protected override string ElementName => "splitButton";

        /// <inheritdoc />
        protected override bool HasEnabledCallback => true;
    }
}
