namespace PowerUser.Model.CustomUI.Artifacts.Backstage.Controls
{
    /// <summary>
    /// The first column of a backstage tab; it holds groups.
    /// </summary>
    public class BackstageColumn : ControlContainerBase
    {
        /// <inheritdoc />
        protected override string ElementName => "firstColumn";

        /// <inheritdoc />
        protected override bool HasVisibleCallback => false;
    }
}
