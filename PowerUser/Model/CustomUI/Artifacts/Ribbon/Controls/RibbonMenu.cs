namespace PowerUser.Model.CustomUI.Artifacts.Ribbon.Controls
{
    /// <summary>
    /// A menu of the ribbon (alone or in a split button).
    /// </summary>
    public class RibbonMenu : ControlContainerBase
    {
        /// <inheritdoc />
        protected override string ElementName => "menu";

        /// <inheritdoc />
        protected override bool HasEnabledCallback => true;
    }
}
