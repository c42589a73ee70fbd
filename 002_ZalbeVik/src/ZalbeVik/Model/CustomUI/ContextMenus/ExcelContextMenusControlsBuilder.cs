/*
 * Builds the Excel right-click menu controls for this add-in, one set per built-in menu it
 * extends: cells, shapes, object groups, freeform shapes, chart data series and connectors. The
 * constructor resolves managers and helpers from the service provider once.
 * InitializeDictionaries, which overrides the base builder, then fills one dictionary per menu and
 * appends each to the inherited Dictionaries list in a fixed order. Each entry maps a control id
 * to a control object produced by a property getter. Visibility and click callbacks read the live
 * Excel selection, so their answers reflect the selection at the moment Office asks, not at build
 * time.
 */
using PowerUser.Model.Services;
using System;
using System.Collections.Generic;
using PowerUser.Model.CustomUI;
using ZalbeVik.Model.ContextualWindows;
using ZalbeVik.Model.Library.Icons;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus.Controls;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus;
using SelveRel.Office;
using ZalbeVik.Model.ExcelCharts.Sankey;
using ZalbeVik.Model.ExcelCharts.Mekko;
using ZalbeVik.Model.ExcelCharts.Tornado;
using ZalbeVik.Model.ExcelCharts.Waterfall;
using PowerUser.Model.CustomUI.Interfaces;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.COM;
using PuCommon.Model.Logging;
using ElroFen.Properties;
using PuCommon.Model.Localization;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ExcelContextMenusControlsBuilder : ContextMenusControlsBuilder
    {
        /// <summary>
        /// Control id to control for the built-in cell menu; filled by InitializeContextMenusCells
        /// before it is added to Dictionaries.
        /// </summary>
        private readonly Dictionary<string, ControlBase> _dictContextMenusCells = new Dictionary<string, ControlBase>();

        /// <summary>
        /// Controls attached to the chart data series menu, including the trend arrow add and
        /// refresh buttons.
        /// </summary>
        private readonly Dictionary<string, ControlBase> _dictContextMenusChartSeries =
            new Dictionary<string, ControlBase>();

        /// <summary>
        /// Controls for the freeform shape menu; besides its root entry, its content comes from the
        /// icon style initializer.
        /// </summary>
        private readonly Dictionary<string, ControlBase> _dictContextMenusFreeForm = new Dictionary<string, ControlBase>();

        /// <summary>
        /// The largest set: select, refresh and edit controls for Mekko, Sankey, Waterfall and
        /// Tornado charts and maps, all shown on the object group menu.
        /// </summary>
        private readonly Dictionary<string, ControlBase> _dictContextMenusObjectsGroup =
            new Dictionary<string, ControlBase>();

        /// <summary>
        /// Controls for the plain shape menu: the trend label buttons plus icon style entries.
        /// </summary>
        private readonly Dictionary<string, ControlBase> _dictContextMenusShape = new Dictionary<string, ControlBase>();

        /// <summary>
        /// Trend arrow controls for the connector menu; they mirror the shape menu's trend label
        /// entries under different ids.
        /// </summary>
        private readonly Dictionary<string, ControlBase> _dictContextMenusShapeConnector =
            new Dictionary<string, ControlBase>();

        /// <summary>
        /// Maps string keys such as "chart.series.trend.label.value" to actions that the trend
        /// buttons run.
        /// </summary>
        private readonly IPuActionRegister _actionRegister;

        private readonly IOfficeColorManager _colorManager;

        private readonly ICustomUiUpdater _customUiUpdater;

        private readonly IMekkoManagerExcel _mekkoManager;

        private readonly ISankeyManagerExcel _sankeyManager;

        /// <summary>
        /// Used by IsChartSeriesTrendLineLabel to read the currently selected shape.
        /// </summary>
        private readonly ISelectionHelper _selectionHelper;
        /// <summary>
        /// Kept after construction so that some services can be resolved lazily, at click time (see
        /// Calendar).
        /// </summary>
        private readonly IPuServiceProvider _serviceProvider;
        /// <summary>
        /// Created here from the worksheet helper rather than resolved from the service provider.
        /// </summary>
        private readonly ShapeIconsManager _shapeIconsManager;
        private readonly ITornadoManagerExcel _tornadoManager;

        private readonly IWaterfallManagerExcel _waterfallManager;
        private readonly IWorksheetHelper _worksheetHelper;

        public ExcelContextMenusControlsBuilder(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
        {
            _serviceProvider = serviceProvider;
            _customUiUpdater = customUiUpdater;
            // All dependencies are resolved once here, so a service that is registered after this
            // builder exists is not picked up.
            _actionRegister = serviceProvider.GetService<IPuActionRegister>();
            _colorManager = serviceProvider.GetService<IOfficeColorManager>();
            _mekkoManager = serviceProvider.GetService<IMekkoManagerExcel>();
            _sankeyManager = serviceProvider.GetService<ISankeyManagerExcel>();
            _tornadoManager = serviceProvider.GetService<ITornadoManagerExcel>();
            _waterfallManager = serviceProvider.GetService<IWaterfallManagerExcel>();
            _worksheetHelper = serviceProvider.GetService<IWorksheetHelper>();
            _selectionHelper = serviceProvider.GetService<ISelectionHelper>();
            // Must come after _worksheetHelper is assigned; moved earlier, the icons manager would
            // receive null.
            _shapeIconsManager = new ShapeIconsManager(_worksheetHelper);
        }

        /// <summary>
        /// Each initializer fills its dictionary before that dictionary is appended, so the base
        /// class only ever sees populated sets, in the order cells, shape, group, freeform, series,
        /// connector.
        /// </summary>
        protected override void InitializeDictionaries()
        {
            InitializeContextMenusCells();
            Dictionaries.Add(_dictContextMenusCells);

            InitializeContextMenusShape();
            Dictionaries.Add(_dictContextMenusShape);

            InitializeContextMenusObjectsGroup();
            Dictionaries.Add(_dictContextMenusObjectsGroup);

            InitializeContextMenusFreeForm();
            Dictionaries.Add(_dictContextMenusFreeForm);

            InitializeContextMenusChartSeries();
            Dictionaries.Add(_dictContextMenusChartSeries);

            InitializeContextMenusShapeConnector();
            Dictionaries.Add(_dictContextMenusShapeConnector);
        }

        private void InitializeContextMenusCells()
        {
            // The first entry names the built-in Office menu itself; its key equals the object's
            // Id, and the entries that follow are the custom controls placed in it.
            AddInDictionary(_dictContextMenusCells, "ContextMenuCell", ContextMenusCell);
            AddInDictionary(_dictContextMenusCells, "CONTEXT_MENU_BTN_CALENDAR", Calendar);
        }

        private void InitializeContextMenusShape()
        {
            AddInDictionary(_dictContextMenusShape, "ContextMenuShape", ContextMenusShape);

            // All five trend label entries, the parent menu included, share
            // IsChartSeriesTrendLineLabel as their visibility test, so they appear or hide
            // together.
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_MENU",
                TrendLabelChangeChartSeriesTrendLabelMenu);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_VALUE",
                TrendLabelChangeChartSeriesTrendLabelToValue);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_PERCENT",
                TrendLabelChangeChartSeriesTrendLabelToPercent);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_CAGR",
                TrendLabelChangeChartSeriesTrendLabelToCagr);
            AddInDictionary(_dictContextMenusShape, "CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_RANGE",
                TrendLabelChangeChartSeriesTrendRange);
            // Appends icon style controls for the shape menu; the same pattern follows for
            // freeform shapes and groups.
            InitializeIconsStyleContextMenuShape(_dictContextMenusShape);
        }

        private void InitializeContextMenusFreeForm()
        {
            AddInDictionary(_dictContextMenusFreeForm, "ContextMenuShapeFreeform", ContextMenuFreeForm);
            InitializeIconsStyleContextMenuFreeForm(_dictContextMenusFreeForm);
        }

        private void InitializeContextMenusObjectsGroup()
        {
            // Each chart family (Mekko, Sankey, Waterfall, Tornado, then maps) gets a
            // select-shapes menu with its child entries, followed by a refresh and an edit button.
            AddInDictionary(_dictContextMenusObjectsGroup, "ContextMenuObjectsGroup", ContextMenusObjectsGroup);
            AddInDictionary(_dictContextMenusObjectsGroup,
                "CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_MENU", MekkoSelectChartShapesMenu);
            AddInDictionary(_dictContextMenusObjectsGroup,
                "CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_DATA", MekkoSelectChartShapesData);
            AddInDictionary(_dictContextMenusObjectsGroup,
                "CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS", MekkoSelectChartShapesDataLabels);
            AddInDictionary(_dictContextMenusObjectsGroup,
                "CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_CATEGORIES", MekkoSelectChartShapesCategories);
            AddInDictionary(_dictContextMenusObjectsGroup,
                "CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_LEGEND", MekkoSelectChartShapesLegend);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_REFRESH_MEKKO_CHARTS", RefreshMekko);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_EDIT_MEKKO_CHART", EditMekkoChart);

            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_MENU",
                SankeySelectChartShapesMenu);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_DATA",
                SankeySelectChartShapesData);
            AddInDictionary(_dictContextMenusObjectsGroup,
                "CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS", SankeySelectChartShapesDataLabels);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_SERIES",
                SankeySelectChartShapesSeries);
            AddInDictionary(_dictContextMenusObjectsGroup,
                "CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_CATEGORIES", SankeySelectChartShapesCategories);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_REFRESH_SANKEY_CHARTS", RefreshSankey);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_EDIT_SANKEY_CHART", EditSankeyChart);

            AddInDictionary(_dictContextMenusObjectsGroup,
                "CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_MENU", WaterfallsSelectChartShapesMenu);
            AddInDictionary(_dictContextMenusObjectsGroup,
                "CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_DATA", WaterfallsSelectChartShapesData);
            AddInDictionary(_dictContextMenusObjectsGroup,
                "CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS",
                WaterfallsSelectChartShapesDataLabels);
            AddInDictionary(_dictContextMenusObjectsGroup,
                "CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_CATEGORIES",
                WaterfallsSelectChartShapesCategories);
            AddInDictionary(_dictContextMenusObjectsGroup,
                "CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_LEGEND", WaterfallsSelectChartShapesLegend);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_REFRESH_WATERFALLS_CHARTS",
                RefreshWaterfalls);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_EDIT_WATERFALL_CHART",
                EditWaterfallChart);

            AddInDictionary(_dictContextMenusObjectsGroup,
                "CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_MENU", TornadoSelectChartShapesMenu);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_DATA",
                TornadoSelectChartShapesData);
            AddInDictionary(_dictContextMenusObjectsGroup,
                "CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS", TornadoSelectChartShapesDataLabels);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_SERIES",
                TornadoSelectChartShapesSeries);
            AddInDictionary(_dictContextMenusObjectsGroup,
                "CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_CATEGORIES", TornadoSelectChartShapesCategories);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_REFRESH_TORNADO_CHARTS", RefreshTornado);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_EDIT_TORNADO_CHART", EditTornadoChart);

            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_MENU", MapsSelectShapesMenu);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_LEGEND",
                MapsSelectShapesLegend);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_COLOR_LEGEND",
                MapsSelectShapesColorLegend);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_REFRESH_MAPS", RefreshMaps);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_EDIT_MAP", EditMap);

            InitializeIconsStyleContextMenuGroup(_dictContextMenusObjectsGroup);
        }

        private void InitializeContextMenusChartSeries()
        {
            // Root entry for the chart data series menu, followed by the trend arrow add and
            // refresh buttons.
            AddInDictionary(_dictContextMenusChartSeries, "ContextMenuChartDataSeries", ContextMenuChartDataSeries);

            AddInDictionary(_dictContextMenusChartSeries, "CONTEXT_MENU_BTN_CHART_SERIES_TREND_ARROW",
                AddChartSeriesTrendArrow);
            AddInDictionary(_dictContextMenusChartSeries, "CONTEXT_MENU_BTN_REFRESH_CHART_SERIES_TREND_ARROW",
                RefreshChartSeriesTrendArrow);
        }

        private void InitializeContextMenusShapeConnector()
        {
            // The connector menu reuses the trend label scheme with TREND_ARROW ids, so both a
            // selected label and a selected arrow connector offer the same choices.
            AddInDictionary(_dictContextMenusShapeConnector, "ContextMenuShapeConnector", ContextMenuConnectorClassic);

            AddInDictionary(_dictContextMenusShapeConnector,
                "CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_MENU",
                TrendArrowChangeChartSeriesTrendLabelMenu);
            AddInDictionary(_dictContextMenusShapeConnector,
                "CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_VALUE",
                TrendArrowChangeChartSeriesTrendLabelToValue);
            AddInDictionary(_dictContextMenusShapeConnector,
                "CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_PERCENT",
                TrendArrowChangeChartSeriesTrendLabelToPercent);
            AddInDictionary(_dictContextMenusShapeConnector,
                "CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_CAGR",
                TrendArrowChangeChartSeriesTrendLabelToCagr);
            AddInDictionary(_dictContextMenusShapeConnector,
                "CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_RANGE",
                TrendArrowChangeChartSeriesTrendRange);
        }

        /// <summary>
        /// IsIdMso marks Id as a built-in Office control id, so this object targets Excel's
        /// existing cell menu rather than creating a new one.
        /// </summary>
        protected ContextMenuObject ContextMenusCell => new ContextMenuObject
        {
            Id = "ContextMenuCell",
            IsIdMso = true,
        };

        /// <summary>
        /// Menu button that opens the calendar contextual window for the selected cells; OnAction
        /// names the shared callback, and ExecuteAction holds the work done on click.
        /// </summary>
        protected ContextMenuButton Calendar => new ContextMenuButton
        {
            Id = "CONTEXT_MENU_BTN_CALENDAR",
            GetLabel = () => Translations.INSERT_DATE_FROM_CALENDAR,
            OnAction = "OnButtonClicked",
            ExecuteAction = () =>
            {
                // Exceptions are caught and logged here so that a failure in the click handler
                // does not propagate back into Office.
                try
                {
                    // The "as" cast yields null when the selection is not a Range, for example a
                    // shape or chart, and the click then does nothing.
                    var range =
                        ConstantsExcel.Instance.Application.Selection as Microsoft.Office.Interop.Excel.Range;
                    if (range != null)
                    {
                        // The window manager is resolved at click time from the stored provider
                        // rather than in the constructor; the selected range is handed over with
                        // the CalendarContextMenu type.
                        _serviceProvider.GetService<IRangesContextualWindowManager>().ShowContextualRanges(range,
                            ContextualRangeType.CalendarContextMenu);
                    }
                }
                catch (Exception exception)
                {
                    LogHelper.Error(exception);
                }
            },
            GetImage = () => "calendar_41x42.png"
        };

        /// <summary>
        /// Built-in shape menu; like the cell menu entry, the getter returns a new object on every
        /// read.
        /// </summary>
        protected ContextMenuObject ContextMenusShape => new ContextMenuObject
        {
            Id = "ContextMenuShape",
            IsIdMso = true
        };

        /// <summary>
        /// Supplies the shape menu's icon style gallery through the shared base helper, passing a
        /// predicate that asks the icons manager whether any shape icon is selected.
        /// </summary>
        protected override ContextMenuGallery ShapeUpdateIconStyle => GetUpdateIconStyle(
            "CONTEXT_MENU_SHAPE_UPDATE_ICON_STYLE",
            () => _shapeIconsManager.HasAnyShapeIconSelected());

        /// <summary>
        /// Parent menu holding the trend label choices; it uses the same visibility test as its
        /// child buttons, so it is never shown empty while they are hidden.
        /// </summary>
        private ContextMenuMenu TrendLabelChangeChartSeriesTrendLabelMenu
        {
            get
            {
                return new ContextMenuMenu
                {
                    Id = "CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_MENU",
                    GetLabel = () => Translations.CHANGE_TREND_LINE_LABEL,
                    GetVisible = () => IsChartSeriesTrendLineLabel(),
                    GetImage = () => "trend_arrow_32x32.png",
                };
            }
        }

        private ContextMenuButton TrendLabelChangeChartSeriesTrendLabelToValue
        {
            get
            {
                // The action is looked up on each read of this property, and the button wraps it
                // along with a localized label key and an empty image name.
                var action = _actionRegister.GetAction("chart.series.trend.label.value");
                return new ContextMenuButton("CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_VALUE",
                    new TranslationsLocalizedString("DIFFERENCE_VALUE", true), "", action)
                {
                    GetVisible = () => IsChartSeriesTrendLineLabel()
                };
            }
        }

        private ContextMenuButton TrendLabelChangeChartSeriesTrendLabelToPercent
        {
            get
            {
                // Same pattern as the value button, with the percent action and label key.
                var action = _actionRegister.GetAction("chart.series.trend.label.percent");
                return new ContextMenuButton("CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_PERCENT",
                    new TranslationsLocalizedString("DIFFERENCE_PERCENT", true), "", action)
                {
                    GetVisible = () => IsChartSeriesTrendLineLabel()
                };
            }
        }

        private ContextMenuButton TrendLabelChangeChartSeriesTrendLabelToCagr
        {
            get
            {
                // Same pattern, with the CAGR action and the "CAGR_UPPER" label key.
                var action = _actionRegister.GetAction("chart.series.trend.label.cagr");
                return new ContextMenuButton("CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_LBL_CAGR",
                    new TranslationsLocalizedString("CAGR_UPPER", true), "", action)
                {
                    GetVisible = () => IsChartSeriesTrendLineLabel()
                };
            }
        }

        private ContextMenuButton TrendLabelChangeChartSeriesTrendRange
        {
            get
            {
                // Unlike the three label-format buttons, this one carries the trend arrow image
                // next to its action.
                var action = _actionRegister.GetAction("chart.series.trend.range");
                return new ContextMenuButton("CONTEXT_MENU_BTN_TREND_LBL_CHANGE_CHART_SERIES_TREND_RANGE",
                    new TranslationsLocalizedString("CHANGE_THE_VARIATION_ARROW_RANGE", true), "trend_arrow_32x32.png",
                    action)
                {
                    GetVisible = () => IsChartSeriesTrendLineLabel()
                };
            }
        }

        /// <summary>
        /// True only when the selection helper yields a shape whose name begins with
        /// "trendArrowLabel". The &amp;&amp; short-circuits, so the shape is not read when
        /// TryGetShape fails. StartsWith(string) is case-sensitive and culture-aware:
        /// "trendArrowLabel2" matches, while "TrendArrowLabel2" does not.
        /// </summary>
        private bool IsChartSeriesTrendLineLabel()
        {
            Microsoft.Office.Interop.Excel.Shape shape;
            return _selectionHelper.TryGetShape(out shape) && shape.Name.StartsWith("trendArrowLabel");
        }

        /// <summary>
        /// Built-in object group menu that hosts all the chart and map controls registered in
        /// InitializeContextMenusObjectsGroup.
        /// </summary>
        protected ContextMenuObject ContextMenusObjectsGroup => new ContextMenuObject
        {
            Id = "ContextMenuObjectsGroup",
            IsIdMso = true
        };
    }
}
