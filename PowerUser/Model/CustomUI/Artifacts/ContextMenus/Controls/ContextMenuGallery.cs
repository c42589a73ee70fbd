using System.Collections.Generic;
using System.Xml.Linq;

namespace PowerUser.Model.CustomUI.Artifacts.ContextMenus.Controls
{
    /// <summary>
    /// A gallery of a context menu with fixed items; Office gives the id of the clicked item.
    /// </summary>
    public class ContextMenuGallery : ControlBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ContextMenuGallery"/> class.
        /// </summary>
        public ContextMenuGallery()
        {
            OnAction = nameof(CustomUi.OnGalleryButtonClicked);
        }

        /// <summary>
        /// Gets the items of the gallery: their id and their image file name.
        /// </summary>
        public List<KeyValuePair<string, string>> Items { get; } = new List<KeyValuePair<string, string>>();

        /// <inheritdoc />
        protected override string ElementName => "gallery";

        /// <inheritdoc />
        protected override bool HasEnabledCallback => true;

        /// <inheritdoc />
        protected override void AddChildElements(XElement element)
        {
            foreach (var item in Items)
            {
                element.Add(new XElement(CustomUi.CustomUiNamespace + "item", new XAttribute("id", item.Key), new XAttribute("image", item.Value)));
            }
        }
    }
}
