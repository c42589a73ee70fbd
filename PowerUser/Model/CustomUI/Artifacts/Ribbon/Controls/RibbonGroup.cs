using System.Xml.Linq;

namespace PowerUser.Model.CustomUI.Artifacts.Ribbon.Controls
{
    /// <summary>
    /// A group of a ribbon tab.
    /// </summary>
    public class RibbonGroup : ControlContainerBase
    {
        /// <summary>
        /// Gets or sets a value indicating whether Office scales the controls of the group down when the ribbon is narrow.
        /// </summary>
        public bool AutoScale { get; set; }

        /// <inheritdoc />
        protected override string ElementName => "group";

        /// <inheritdoc />
        protected override void AddAttributes(XElement element)
        {
            base.AddAttributes(element);
            AddAttribute(element, "autoScale", AutoScale, "true");
        }
    }
}
