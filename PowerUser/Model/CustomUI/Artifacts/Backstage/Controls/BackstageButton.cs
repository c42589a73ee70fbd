using System.Xml.Linq;

namespace PowerUser.Model.CustomUI.Artifacts.Backstage.Controls
{
    /// <summary>
    /// A large button of a backstage group; the backstage closes when it is clicked.
    /// </summary>
    public class BackstageButton : ControlBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BackstageButton"/> class.
        /// </summary>
        public BackstageButton()
        {
            OnAction = nameof(CustomUi.OnButtonClicked);
        }

        /// <inheritdoc />
        protected override string ElementName => "button";

        /// <inheritdoc />
        protected override bool HasEnabledCallback => true;

        /// <inheritdoc />
        protected override void AddAttributes(XElement element)
        {
            base.AddAttributes(element);
            AddAttribute(element, "style", true, "large");
            AddAttribute(element, "isDefinitive", true, "true");
        }
    }
}
