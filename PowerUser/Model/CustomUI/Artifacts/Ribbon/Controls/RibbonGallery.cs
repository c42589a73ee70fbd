using System;
using System.Xml.Linq;
using PowerUser.Model.CustomUI.Interfaces;
using PuCommon.Model.Actions;
using PuCommon.Model.Localization;

namespace PowerUser.Model.CustomUI.Artifacts.Ribbon.Controls
{
    /// <summary>
    /// A gallery of the ribbon: items described by the callbacks, buttons under them. The action gets the index of the
    /// clicked item.
    /// </summary>
    public class RibbonGallery : ControlContainerBase, IControlAction
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RibbonGallery"/> class.
        /// </summary>
        /// <param name="id">The control id.</param>
        /// <param name="label">The label.</param>
        /// <param name="screentip">The screentip.</param>
        /// <param name="supertip">The supertip.</param>
        /// <param name="keytip">The keytip (empty for none).</param>
        /// <param name="image">The image file name (empty for none).</param>
        /// <param name="action">The action run with the index of the clicked item.</param>
        public RibbonGallery(string id, ILocalizedString label, ILocalizedString screentip, ILocalizedString supertip, string keytip, string image, IPuAction action)
        {
            Id = id;
            GetLabel = label.ToString;
            GetScreentip = screentip.ToString;
            GetSupertip = supertip.ToString;
            Keytip = keytip;
            if (!string.IsNullOrEmpty(image))
            {
                GetImage = () => image;
            }

            OnAction = nameof(CustomUi.OnGalleryButtonClicked);
            PuAction = action;
        }

        /// <inheritdoc />
        public IPuAction PuAction { get; }

        /// <summary>
        /// Gets or sets the number of items.
        /// </summary>
        public Func<int> GetItemCount { get; set; }

        /// <summary>
        /// Gets or sets the height of the items.
        /// </summary>
        public Func<int> GetItemHeight { get; set; }

        /// <summary>
        /// Gets or sets the width of the items.
        /// </summary>
        public Func<int> GetItemWidth { get; set; }

        /// <summary>
        /// Gets or sets the image file of an item (by index).
        /// </summary>
        public Func<int, string> GetItemImage { get; set; }

        /// <summary>
        /// Gets or sets the label of an item (by index).
        /// </summary>
        public Func<int, string> GetItemLabel { get; set; }

        /// <summary>
        /// Gets or sets the number of columns of items.
        /// </summary>
        public int Columns { get; set; }

        /// <inheritdoc />
        protected override string ElementName => "gallery";

        /// <inheritdoc />
        protected override bool HasEnabledCallback => true;

        /// <inheritdoc />
        protected override void AddAttributes(XElement element)
        {
            base.AddAttributes(element);
            AddAttribute(element, "columns", Columns > 0, Columns.ToString());
            AddAttribute(element, "getItemCount", GetItemCount != null, nameof(CustomUi.GetItemCount));
            AddAttribute(element, "getItemHeight", GetItemHeight != null, nameof(CustomUi.GetItemHeight));
            AddAttribute(element, "getItemWidth", GetItemWidth != null, nameof(CustomUi.GetItemWidth));
            AddAttribute(element, "getItemImage", GetItemImage != null, nameof(CustomUi.GetItemImage));
            AddAttribute(element, "getItemLabel", GetItemLabel != null, nameof(CustomUi.GetItemLabel));
        }
    }
}
