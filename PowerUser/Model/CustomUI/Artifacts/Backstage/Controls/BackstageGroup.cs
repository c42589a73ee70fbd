using System.Xml.Linq;

namespace PowerUser.Model.CustomUI.Artifacts.Backstage.Controls
{
    /// <summary>
    /// A group of a backstage column; its controls are shown at its top.
    /// </summary>
    public class BackstageGroup : ControlContainerBase
    {
        /// <inheritdoc />
        protected override string ElementName => "group";

        /// <inheritdoc />
        protected override void AddChildElements(XElement element)
        {
            var topItems = new XElement(CustomUi.CustomUiNamespace + "topItems");
            element.Add(topItems);
            base.AddChildElements(topItems);
        }
    }
}
