using System.Xml.Linq;

namespace PowerUser.Model.CustomUI.Controls
{
    /// <summary>
    /// A separator with a title between the items of a menu.
    /// </summary>
    public class MenuSeparator : ControlBase
    {
        /// <summary>
        /// Gets or sets the title shown on the separator.
        /// </summary>
        public string Title { get; set; }

        /// <inheritdoc />
        protected override string ElementName => "menuSeparator";

        /// <inheritdoc />
        protected override bool HasVisibleCallback => false;

        /// <inheritdoc />
        protected override void AddAttributes(XElement element)
        {
            AddAttribute(element, "title", !string.IsNullOrEmpty(Title), Title);
        }
    }
}
