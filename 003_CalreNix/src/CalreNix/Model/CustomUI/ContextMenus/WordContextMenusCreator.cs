/*
 * Assembles Word's context-menu customization under a "contextMenus" root taken from the controls
 * builder. Four context menus are added to it in turn: shape, object group, freeform and chart
 * data series. Each is fetched by ID and then given either child controls or icon-style content
 * from base-class helpers, and the order of the AddChildren calls is the order in which the menus
 * are attached to the root.
 */
using PowerUser.Model.CustomUI;
using PowerUser.Model.CustomUI.Artifacts;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus.Controls;
using PowerUser.Model.CustomUI.Interfaces;
using CalreNix.Model.CustomUI.ContextMenus.Properties;

namespace CalreNix.Model.CustomUI.ContextMenus
{
    internal class WordContextMenusCreator : ContextMenusCreator, IArtifact
    {
        public WordContextMenusCreator(CustomUiControlsBuilder contextMenuConstants) : base(contextMenuConstants)
        {
        }

        public IControlContainer GetArtifact()
        {
            ContextMenusObject contextMenus = GetControlBase<ContextMenusObject>("contextMenus");

            // GalleryShapesContextMenu:
            contextMenus.AddChildren(CreateContextMenusShape());

            // ContextObjectsGroup:
            contextMenus.AddChildren(CreateContextMenusObjectsGroup());

            // GalleryFreeFormContextMenu:
            contextMenus.AddChildren(CreateContextMenusFreeForm());

            // GalleryChartSeriesContextMenu:
            contextMenus.AddChildren(CreateContextMenusChartSeries());

            return contextMenus;
        }

        private IControlContainer CreateContextMenusShape()
        {
            ContextMenuObject shape = GetControlBase<ContextMenuObject>("ContextMenuShape");
            // The shape menu gets no child controls of its own here; its content comes only from
            // the gallery icon-style helper.
            CreateGalleryIconStyle(shape);
            return shape;
        }

        private IControlContainer CreateContextMenusObjectsGroup()
        {
            ContextMenuObject group = GetControlBase<ContextMenuObject>("ContextMenuObjectsGroup");
            // The list exists because AddChildren takes a collection; it holds only the
            // select-shapes submenu.
            var controlsInGroup = new System.Collections.Generic.List<ControlBase>();

            // Menu Selecionar Formas
            ContextMenuMenu selectShapesMenu = GetControlBase<ContextMenuMenu>(WordContextMenusConstantsIds.BTN_MAP_SELECT_SHAPES_MENU);
            // The legend and color-legend buttons become items of the submenu, not direct children
            // of the group menu.
            selectShapesMenu.AddChild(GetControlBase(WordContextMenusConstantsIds.BTN_MAP_SELECT_SHAPES_LEGEND));
            selectShapesMenu.AddChild(GetControlBase(WordContextMenusConstantsIds.BTN_MAP_SELECT_SHAPES_COLOR_LEGEND));
            controlsInGroup.Add(selectShapesMenu);

            group.AddChildren(controlsInGroup);

            // Editar Mapa
            group.AddChild(GetControlBase(WordContextMenusConstantsIds.BTN_EDIT_MAP));

            // The icon-style helper runs after the map submenu and edit button have been attached
            // to the group.
            CreateContextMenuGroupIconsStyle(group);
            return group;
        }

        private IControlContainer CreateContextMenusFreeForm()
        {
            ContextMenuObject freeForm = GetControlBase<ContextMenuObject>("ContextMenuShapeFreeform");
            // The freeform menu, like the shape menu, gets its content only from an icon-style
            // helper.
            CreateContextMenuFreeFormIconsStyle(freeForm);
            return freeForm;
        }

        private IControlContainer CreateContextMenusChartSeries()
        {
            ContextMenuObject chartSeries = GetControlBase<ContextMenuObject>("ContextMenuChartDataSeries");
            // The two trend-arrow buttons are looked up by literal IDs rather than by constants
            // from WordContextMenusConstantsIds.
            chartSeries.AddChild(GetControlBase("CONTEXT_MENU_BTN_CHART_SERIES_TREND_ARROW"));
            chartSeries.AddChild(GetControlBase("CONTEXT_MENU_BTN_REFRESH_CHART_SERIES_TREND_ARROW"));
            return chartSeries;
        }
    }
}
