using PowerUser.Model.CustomUI.Interfaces;

namespace PowerUser.Model.CustomUI.Artifacts.ContextMenus
{
    /// <summary>
    /// Base of the creators of the context menus part of the custom UI: it takes the controls from the context menus
    /// controls builder.
    /// </summary>
    public abstract class ContextMenusCreator
    {
        /// <summary>
        /// The controls of the context menus.
        /// </summary>
        private readonly CustomUiControlsBuilder _contextMenuConstants;

        /// <summary>
        /// Initializes a new instance of the <see cref="ContextMenusCreator"/> class.
        /// </summary>
        /// <param name="contextMenuConstants">The controls of the context menus.</param>
        protected ContextMenusCreator(CustomUiControlsBuilder contextMenuConstants)
        {
            _contextMenuConstants = contextMenuConstants;
        }

        /// <summary>
        /// Gets a control by its id, as the given type.
        /// </summary>
        /// <typeparam name="T">The type of the control.</typeparam>
        /// <param name="id">The control id.</param>
        /// <returns>The control.</returns>
        protected T GetControlBase<T>(string id) where T : ControlBase
        {
            return _contextMenuConstants.GetControlBase<T>(id);
        }

        /// <summary>
        /// Gets a control by its id.
        /// </summary>
        /// <param name="id">The control id.</param>
        /// <returns>The control.</returns>
        protected ControlBase GetControlBase(string id)
        {
            return _contextMenuConstants.GetControlBase(id);
        }

        /// <summary>
        /// Adds the icon style gallery of the shape context menu.
        /// </summary>
        /// <param name="contextMenu">The shape context menu.</param>
        protected void CreateGalleryIconStyle(IControlContainer contextMenu)
        {
            contextMenu.AddChild(GetControlBase("CONTEXT_MENU_SHAPE_UPDATE_ICON_STYLE"));
        }

        /// <summary>
        /// Adds the icon style gallery of the group context menu.
        /// </summary>
        /// <param name="contextMenu">The group context menu.</param>
        protected void CreateContextMenuGroupIconsStyle(IControlContainer contextMenu)
        {
            contextMenu.AddChild(GetControlBase("CONTEXT_MENU_GROUP_UPDATE_ICON_STYLE"));
        }

        /// <summary>
        /// Adds the icon style gallery of the free form context menu.
        /// </summary>
        /// <param name="contextMenu">The free form context menu.</param>
        protected void CreateContextMenuFreeFormIconsStyle(IControlContainer contextMenu)
        {
            contextMenu.AddChild(GetControlBase("CONTEXT_MENU_FREE_FORM_UPDATE_ICON_STYLE"));
        }
    }
}
