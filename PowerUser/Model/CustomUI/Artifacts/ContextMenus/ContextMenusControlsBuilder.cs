using System;
using System.Collections.Generic;
using ElroFen.Properties;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus.Controls;

namespace PowerUser.Model.CustomUI.Artifacts.ContextMenus
{
    /// <summary>
    /// Holds the controls of the context menus. Context menus are named after Office's (ContextMenuXXXX) and the added
    /// controls begin with CONTEXT_MENU_. The base gives the icon style galleries shared by the add-ins.
    /// </summary>
    public abstract class ContextMenusControlsBuilder : CustomUiControlsBuilder
    {
        /// <summary>
        /// The number of icon styles of the icon style galleries.
        /// </summary>
        private const int ICON_STYLES_COUNT = 7;

        /// <summary>
        /// The name of the <see cref="CustomUi"/> callback run when a button is clicked.
        /// </summary>
        protected const string OnButtonClicked = nameof(CustomUi.OnButtonClicked);

        /// <summary>
        /// Initializes a new instance of the <see cref="ContextMenusControlsBuilder"/> class with the contextMenus element.
        /// </summary>
        protected ContextMenusControlsBuilder()
        {
            Dictionaries.Add(new Dictionary<string, ControlBase> { { "contextMenus", new ContextMenusObject() } });
        }

        /// <summary>
        /// Gets the icon style gallery of the shape context menu.
        /// </summary>
        protected abstract ContextMenuGallery ShapeUpdateIconStyle { get; }

        /// <summary>
        /// Gets the icon style gallery of the group context menu.
        /// </summary>
        protected abstract ContextMenuGallery GroupUpdateIconStyle { get; }

        /// <summary>
        /// Gets the icon style gallery of the free form context menu.
        /// </summary>
        protected abstract ContextMenuGallery FreeFormUpdateIconStyle { get; }

        /// <summary>
        /// Creates an icon style gallery: its items are the icon styles, of ids X_ICON_STYLE_ITEM_1 to 7 for the gallery
        /// X_UPDATE_ICON_STYLE.
        /// </summary>
        /// <param name="id">The gallery id (ending with _UPDATE_ICON_STYLE).</param>
        /// <param name="isVisible">Whether the gallery is shown (an icon is selected).</param>
        /// <returns>The gallery.</returns>
        protected ContextMenuGallery GetUpdateIconStyle(string id, Func<bool> isVisible)
        {
            var gallery = new ContextMenuGallery
            {
                Id = id,
                GetLabel = () => Translations.ICON_STYLES,
                GetVisible = isVisible,
            };
            var itemPrefix = id.Replace("_UPDATE_ICON_STYLE", "_ICON_STYLE_ITEM_");
            for (var style = 1; style <= ICON_STYLES_COUNT; style++)
            {
                gallery.Items.Add(new KeyValuePair<string, string>(itemPrefix + style, $"icon_style_{style}.png"));
            }

            return gallery;
        }

        /// <summary>
        /// Adds the icon style gallery of the shape context menu to a dictionary.
        /// </summary>
        /// <param name="dictionary">The dictionary.</param>
        protected void InitializeIconsStyleContextMenuShape(Dictionary<string, ControlBase> dictionary)
        {
            AddInDictionary(dictionary, "CONTEXT_MENU_SHAPE_UPDATE_ICON_STYLE", ShapeUpdateIconStyle);
        }

        /// <summary>
        /// Adds the icon style gallery of the group context menu to a dictionary.
        /// </summary>
        /// <param name="dictionary">The dictionary.</param>
        protected void InitializeIconsStyleContextMenuGroup(Dictionary<string, ControlBase> dictionary)
        {
            AddInDictionary(dictionary, "CONTEXT_MENU_GROUP_UPDATE_ICON_STYLE", GroupUpdateIconStyle);
        }

        /// <summary>
        /// Adds the icon style gallery of the free form context menu to a dictionary.
        /// </summary>
        /// <param name="dictionary">The dictionary.</param>
        protected void InitializeIconsStyleContextMenuFreeForm(Dictionary<string, ControlBase> dictionary)
        {
            AddInDictionary(dictionary, "CONTEXT_MENU_FREE_FORM_UPDATE_ICON_STYLE", FreeFormUpdateIconStyle);
        }
    }
}
