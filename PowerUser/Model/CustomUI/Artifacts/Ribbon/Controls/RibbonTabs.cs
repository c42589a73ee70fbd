namespace PowerUser.Model.CustomUI.Artifacts.Ribbon.Controls
{
    /// <summary>
    /// The tabs element of the ribbon.
    /// </summary>
    public class RibbonTabs : ControlContainerBase
    {
        /// <inheritdoc />
        protected override string ElementName => "tabs";

        /// <inheritdoc />
        protected override bool HasVisibleCallback => false;
    }
}
