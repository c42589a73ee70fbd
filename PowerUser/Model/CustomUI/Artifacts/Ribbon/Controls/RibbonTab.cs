namespace PowerUser.Model.CustomUI.Artifacts.Ribbon.Controls
{
    /// <summary>
    /// A tab of the ribbon; it holds groups. It is shown unless its own <see cref="ControlBase.GetVisible"/> hides it: its
    /// groups and controls answer for themselves.
    /// </summary>
    public class RibbonTab : ControlContainerBase
    {
        /// <inheritdoc />
        protected override string ElementName => "tab";

        /// <inheritdoc />
        protected override bool HasVisibleCallback => GetVisible != null;
    }
}
