/*
 * Control IDs for the map entries of Word's object-group context menu, which
 * WordContextMenusCreator passes to GetControlBase to fetch those controls.
 */
namespace CalreNix.Model.CustomUI.ContextMenus.Properties
{
	class WordContextMenusConstantsIds
	{
		internal const string BTN_MAP_SELECT_SHAPES_MENU = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_MENU";
		internal const string BTN_MAP_SELECT_SHAPES_LEGEND = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_LEGEND";
		internal const string BTN_MAP_SELECT_SHAPES_COLOR_LEGEND = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_COLOR_LEGEND";
		internal const string BTN_REFRESH_MAPS = "CONTEXT_MENU_BTN_REFRESH_MAPS";
		internal const string BTN_EDIT_MAP = "CONTEXT_MENU_BTN_EDIT_MAP";
	}
}
