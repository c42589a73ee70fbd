/*
 * Assembles the context-menu section of the custom UI. GetArtifact fetches a root container keyed
 * "contextMenus" and appends six context menus built by private helpers. Each helper asks the
 * inherited GetControlBase for a ContextMenuObject by id, nests submenus and buttons under it by
 * further id strings, and returns it. Three helpers also pass their menu to inherited icon-style
 * methods. The class keeps no fields, so everything it builds comes from the base builder.
 */
using System.Collections.Generic;
using PowerUser.Model.CustomUI;
using PowerUser.Model.CustomUI.Artifacts;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus.Controls;
using PowerUser.Model.CustomUI.Interfaces;
using ZalbeVik.Model.CustomUI.ContextMenus.Properties;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    /// <summary>
    /// GetArtifact is the IArtifact entry point; the helpers below only feed it.
    /// </summary>
    internal class ExcelContextMenusCreator : ContextMenusCreator, PowerUser.Model.CustomUI.Interfaces.IArtifact
    {
        /// <summary>
        /// Hands the controls builder to the base class and keeps nothing itself, so every
        /// GetControlBase lookup below goes through it.
        /// </summary>
        public ExcelContextMenusCreator(CustomUiControlsBuilder contextMenuConstants) : base(contextMenuConstants)
        {

        }

        public IControlContainer GetArtifact()
        {
            ContextMenusObject contextMenus = GetControlBase<ContextMenusObject>("contextMenus");


            // The menus are added in the order of these calls: cell, shape, objects group,
            // freeform, chart series, then shape connector. Reordering the calls reorders the
            // root's children.
            contextMenus.AddChildren(CreateContextMenusCell());
            contextMenus.AddChildren(CreateContextMenusShape());
            contextMenus.AddChildren(CreateContextMenusObjectsGroup());
            contextMenus.AddChildren(CreateContextMenusFreeForm());
            contextMenus.AddChildren(CreateContextMenusChartSeries());
            contextMenus.AddChildren(CreateContextMenusShapeConnector());

            return contextMenus;
        }

        /// <summary>
        /// Unlike the other helpers, this one takes its ids from ExcelContextMenusConstantsIds
        /// rather than literal strings. It adds one button to the cell menu.
        /// </summary>
        private IControlContainer CreateContextMenusCell()
        {
            ContextMenuObject contextMenuCell = GetControlBase<ContextMenuObject>(ExcelContextMenusConstantsIds.CONTEXT_MENU_CELL);
            contextMenuCell.AddChild(GetControlBase(ExcelContextMenusConstantsIds.BTN_CALENDAR));

            return contextMenuCell;
        }

        /// <summary>
        /// The shape menu gets a submenu of three trend-label entries first, then a standalone
        /// trend-range button, then whatever the icon-style step adds.
        /// </summary>
        private IControlContainer CreateContextMenusShape()
        {
            ContextMenuObject contextMenuObject = GetControlBase<ContextMenuObject>("ContextMenuShape");

            ContextMenuMenu trendLabelMenu = GetControlBase<ContextMenuMenu>("CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_MENU");
            trendLabelMenu.AddChild(GetControlBase("CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_VALUE"));
            trendLabelMenu.AddChild(GetControlBase("CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_PERCENT"));
            trendLabelMenu.AddChild(GetControlBase("CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_CAGR"));


            // The submenu is attached only after its three children are in place, so it is
            // complete when added.
            contextMenuObject.AddChild(trendLabelMenu);
            contextMenuObject.AddChild(GetControlBase("CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_RANGE"));

            // This runs last, so the icon-style controls come after both trend controls already
            // attached to this menu.
            CreateGalleryIconStyle(contextMenuObject);

            return contextMenuObject;
        }

        /// <summary>
        /// Mirrors the shape menu using the TREND_ARROW ids: a three-entry submenu followed by a
        /// range button. It has no icon-style step.
        /// </summary>
        private IControlContainer CreateContextMenusShapeConnector()
        {
            ContextMenuObject contextMenuShapeConnector = GetControlBase<ContextMenuObject>("ContextMenuShapeConnector");

            ContextMenuMenu trendArrowLabelMenu = GetControlBase<ContextMenuMenu>("CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_MENU");
            trendArrowLabelMenu.AddChild(GetControlBase("CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_VALUE"));
            trendArrowLabelMenu.AddChild(GetControlBase("CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_PERCENT"));
            trendArrowLabelMenu.AddChild(GetControlBase("CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_CAGR"));

            contextMenuShapeConnector.AddChild(trendArrowLabelMenu);
            contextMenuShapeConnector.AddChild(GetControlBase("CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_RANGE"));

            return contextMenuShapeConnector;
        }

        /// <summary>
        /// Five chart or map kinds each contribute the same three parts in call order: a
        /// select-shapes submenu, a refresh button and an edit button. The Mekko, Sankey, Waterfall
        /// and Tornado submenus hold four entries each, and the map submenu holds two. Group icon
        /// styles are appended after all of them.
        /// </summary>
        private IControlContainer CreateContextMenusObjectsGroup()
        {
            ContextMenuObject contextMenuObjectsGroup = GetControlBase<ContextMenuObject>("ContextMenuObjectsGroup");

            // This list only ever holds the one submenu. It is passed to AddChildren, while the
            // buttons that follow go through AddChild, so the submenu precedes its refresh and
            // edit buttons.
            List<ControlBase> btnMekkoChartsSelectChartShapesMenus = new List<ControlBase>();
            ContextMenuMenu mekkoChartsSelectChartShapes = GetControlBase<ContextMenuMenu>("CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_MENU");
            mekkoChartsSelectChartShapes.AddChild(GetControlBase("CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_DATA"));
            mekkoChartsSelectChartShapes.AddChild(GetControlBase("CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS"));
            mekkoChartsSelectChartShapes.AddChild(GetControlBase("CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_CATEGORIES"));
            mekkoChartsSelectChartShapes.AddChild(GetControlBase("CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_LEGEND"));
            btnMekkoChartsSelectChartShapesMenus.Add(mekkoChartsSelectChartShapes);
            
            // Adding the submenu before REFRESH and EDIT keeps it at the top of this kind's
            // entries. The same pattern repeats for each kind below.
            contextMenuObjectsGroup.AddChildren(btnMekkoChartsSelectChartShapesMenus);
            contextMenuObjectsGroup.AddChild(GetControlBase("CONTEXT_MENU_BTN_REFRESH_MEKKO_CHARTS"));
            contextMenuObjectsGroup.AddChild(GetControlBase("CONTEXT_MENU_BTN_EDIT_MEKKO_CHART"));

            // The Sankey submenu lists SERIES where the Mekko one lists LEGEND.
            List<ControlBase> btnSankeyChartsSelectChartShapesMenus = new List<ControlBase>();
            ContextMenuMenu sankeyChartsSelectChartShapes = GetControlBase<ContextMenuMenu>("CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_MENU");
            sankeyChartsSelectChartShapes.AddChild(GetControlBase("CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_DATA"));
            sankeyChartsSelectChartShapes.AddChild(GetControlBase("CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS"));
            sankeyChartsSelectChartShapes.AddChild(GetControlBase("CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_SERIES"));
            sankeyChartsSelectChartShapes.AddChild(GetControlBase("CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_CATEGORIES"));
            btnSankeyChartsSelectChartShapesMenus.Add(sankeyChartsSelectChartShapes);
            
            contextMenuObjectsGroup.AddChildren(btnSankeyChartsSelectChartShapesMenus);
            contextMenuObjectsGroup.AddChild(GetControlBase("CONTEXT_MENU_BTN_REFRESH_SANKEY_CHARTS"));
            contextMenuObjectsGroup.AddChild(GetControlBase("CONTEXT_MENU_BTN_EDIT_SANKEY_CHART"));

            // The Waterfall refresh id below is spelled with WATERFALLS, so it must match exactly
            // that string wherever it is defined.
            List<ControlBase> btnWaterfallChartsSelectChartShapesMenus = new List<ControlBase>();
            ContextMenuMenu waterfallChartsSelectChartShapes = GetControlBase<ContextMenuMenu>("CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_MENU");
            waterfallChartsSelectChartShapes.AddChild(GetControlBase("CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_DATA"));
            waterfallChartsSelectChartShapes.AddChild(GetControlBase("CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS"));
            waterfallChartsSelectChartShapes.AddChild(GetControlBase("CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_LEGEND"));
            waterfallChartsSelectChartShapes.AddChild(GetControlBase("CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_CATEGORIES"));
            btnWaterfallChartsSelectChartShapesMenus.Add(waterfallChartsSelectChartShapes);
            
            contextMenuObjectsGroup.AddChildren(btnWaterfallChartsSelectChartShapesMenus);
            contextMenuObjectsGroup.AddChild(GetControlBase("CONTEXT_MENU_BTN_REFRESH_WATERFALLS_CHARTS"));
            contextMenuObjectsGroup.AddChild(GetControlBase("CONTEXT_MENU_BTN_EDIT_WATERFALL_CHART"));

            List<ControlBase> btnTornadoChartsSelectChartShapesMenus = new List<ControlBase>();
            ContextMenuMenu tornadoChartsSelectChartShapes = GetControlBase<ContextMenuMenu>("CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_MENU");
            tornadoChartsSelectChartShapes.AddChild(GetControlBase("CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_DATA"));
            tornadoChartsSelectChartShapes.AddChild(GetControlBase("CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS"));
            tornadoChartsSelectChartShapes.AddChild(GetControlBase("CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_SERIES"));
            tornadoChartsSelectChartShapes.AddChild(GetControlBase("CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_CATEGORIES"));
            btnTornadoChartsSelectChartShapesMenus.Add(tornadoChartsSelectChartShapes);
            
            contextMenuObjectsGroup.AddChildren(btnTornadoChartsSelectChartShapesMenus);
            contextMenuObjectsGroup.AddChild(GetControlBase("CONTEXT_MENU_BTN_REFRESH_TORNADO_CHARTS"));
            contextMenuObjectsGroup.AddChild(GetControlBase("CONTEXT_MENU_BTN_EDIT_TORNADO_CHART"));

            // The map entry differs from the chart kinds: its submenu has only the two
            // legend-related entries.
            List<ControlBase> btnMapSelectShapesMenu = new List<ControlBase>();
            ContextMenuMenu mapSelectShapesMenu = GetControlBase<ContextMenuMenu>("CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_MENU");
            mapSelectShapesMenu.AddChild(GetControlBase("CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_LEGEND"));
            mapSelectShapesMenu.AddChild(GetControlBase("CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_COLOR_LEGEND"));
            btnMapSelectShapesMenu.Add(mapSelectShapesMenu);

            contextMenuObjectsGroup.AddChildren(btnMapSelectShapesMenu);
            contextMenuObjectsGroup.AddChild(GetControlBase("CONTEXT_MENU_BTN_REFRESH_MAPS"));
            contextMenuObjectsGroup.AddChild(GetControlBase("CONTEXT_MENU_BTN_EDIT_MAP"));

            // Called after every chart and map entry has been added, so its controls come last in
            // this menu.
            CreateContextMenuGroupIconsStyle(contextMenuObjectsGroup);

            return contextMenuObjectsGroup;
        }

        /// <summary>
        /// The freeform menu adds no controls of its own; whatever it holds comes from the
        /// inherited icon-style method.
        /// </summary>
        private IControlContainer CreateContextMenusFreeForm()
        {
            ContextMenuObject contextMenuShapeFreeform = GetControlBase<ContextMenuObject>("ContextMenuShapeFreeform");
            CreateContextMenuFreeFormIconsStyle(contextMenuShapeFreeform);
            return contextMenuShapeFreeform;
        }

        /// <summary>
        /// The chart data-series menu gets exactly two buttons: add a trend arrow, then refresh
        /// trend arrows, in that order.
        /// </summary>
        private IControlContainer CreateContextMenusChartSeries()
        {
            ContextMenuObject contextMenuObject = GetControlBase<ContextMenuObject>("ContextMenuChartDataSeries");
            contextMenuObject.AddChild(GetControlBase("CONTEXT_MENU_BTN_CHART_SERIES_TREND_ARROW"));
            contextMenuObject.AddChild(GetControlBase("CONTEXT_MENU_BTN_REFRESH_CHART_SERIES_TREND_ARROW"));
            return contextMenuObject;
        }
    }
}
