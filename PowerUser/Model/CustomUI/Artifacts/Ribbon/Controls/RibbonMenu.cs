namespace PowerUser.Model.CustomUI.Artifacts.Ribbon.Controls
{
    /// <summary>
    /// A menu of the ribbon (alone or in a split button). It is shown unless its own <see cref="ControlBase.GetVisible"/>
    /// hides it: its controls answer for themselves.
    /// </summary>
    public class RibbonMenu : ControlContainerBase
    {
        /// <inheritdoc />
        protected override string ElementName => "menu";

        /// <inheritdoc />
        protected override bool HasEnabledCallback => true;

        /// <inheritdoc />
        protected override bool HasVisibleCallback => GetVisible != null;
    }
}
