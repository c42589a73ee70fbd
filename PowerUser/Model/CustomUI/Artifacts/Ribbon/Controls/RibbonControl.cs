namespace PowerUser.Model.CustomUI.Artifacts.Ribbon.Controls
{
    /// <summary>
    /// A built-in Office control placed in the ribbon (its <see cref="ControlBase.Id"/> is an idMso).
    /// </summary>
    public class RibbonControl : ControlBase
    {
        /// <inheritdoc />
        protected override string ElementName => "control";
    }
}
