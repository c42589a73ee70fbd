namespace PowerUser.Model.CustomUI.Artifacts.Backstage.Controls
{
    /// <summary>
    /// The backstage element of the custom UI (the File menu); it holds the tabs.
    /// </summary>
    public class BackstageObject : ControlContainerBase
    {
        /// <inheritdoc />
        protected override string ElementName => "backstage";

        /// <inheritdoc />
        protected override bool HasVisibleCallback => false;
    }
}
