namespace PowerUser.Model.CustomUI.Artifacts.Ribbon.Controls
{
    /// <summary>
    /// The ribbon element of the custom UI; it holds the tabs.
    /// </summary>
    public class RibbonObject : ControlContainerBase
    {
        /// <inheritdoc />
        protected override string ElementName => "ribbon";

        /// <inheritdoc />
        protected override bool HasVisibleCallback => false;
    }
}
