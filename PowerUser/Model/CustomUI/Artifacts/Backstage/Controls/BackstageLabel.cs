namespace PowerUser.Model.CustomUI.Artifacts.Backstage.Controls
{
    /// <summary>
    /// A text of a backstage group.
    /// </summary>
    public class BackstageLabel : ControlBase
    {
        /// <inheritdoc />
        protected override string ElementName => "labelControl";
    }
}
