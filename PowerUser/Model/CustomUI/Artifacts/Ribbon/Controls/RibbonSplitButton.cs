using System.Linq;
using System.Xml.Linq;

namespace PowerUser.Model.CustomUI.Artifacts.Ribbon.Controls
{
    /// <summary>
    /// A split button of the ribbon: a default button and a menu.
    /// </summary>
    public class RibbonSplitButton : ControlContainerBase
    {
        /// <inheritdoc />
        protected override string ElementName => "splitButton";

        /// <inheritdoc />
        protected override bool HasEnabledCallback => true;

        /// <inheritdoc />
        /// <remarks>The default button shows with the split button: it has no visibility of its own.</remarks>
        protected override void AddChildElements(XElement element)
        {
            base.AddChildElements(element);
            foreach (var defaultButton in element.Elements().Where(child => child.Name.LocalName != "menu"))
            {
                defaultButton.Attribute("getVisible")?.Remove();
            }
        }
    }
}
