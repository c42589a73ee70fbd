namespace PowerUser.Model.CustomUI.Artifacts.Ribbon.Controls
{
    /// <summary>
    /// A tab of the ribbon; it holds groups.
    /// </summary>
    public class RibbonTab : ControlContainerBase
    {
        /// <inheritdoc />
        protected override string ElementName => "tab";
    }
}
