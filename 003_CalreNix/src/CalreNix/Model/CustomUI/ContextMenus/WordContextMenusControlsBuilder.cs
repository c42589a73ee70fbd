/*
 * Builds the Word-specific context menu controls and sorts them into four dictionaries keyed by
 * control id: shape, objects group, free form and chart data series. The constructor resolves the
 * needed services from the provider. The overridden InitializeDictionaries then fills each
 * dictionary, putting the built-in menu object before the custom items, and adds it to the base
 * Dictionaries collection. Visibility callbacks inspect the current Word selection, the map
 * helper, the contextual shapes manager or the selected chart; when they fail they log the
 * exception and return false, which hides the control. The map legend buttons act only when a
 * valid license is present.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using PowerUser.Model.CustomUI;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus.Controls;
using PuCommon.Model.Localization;
using PuCommon.Model.Logging;
using SelveRel.Word;
using CalreNix.Model.COM;
using CalreNix.Model.ContextualWindows;
using PowerUser.Model.Services;
using CalreNix.Model.Actions;
using CalreNix.Model.Library.Maps;

namespace CalreNix.Model.CustomUI.ContextMenus
{
    /// <summary>
    ///     Word ContextMenus Controls Builder
    /// </summary>
    /// <seealso cref="PowerUser.Model.CustomUI.Artifacts.ContextMenus.ContextMenusControlsBuilder" />
    internal class WordContextMenusControlsBuilder : ContextMenusControlsBuilder
    {
        #region ContextMenus

        /*
         Context menus should be named ContextMenuXXXX and begin with 
         CONTEXT_MENU_ if you create them in the original ContextMenus.cs 
            or if you create them with this class.         
         Same thing applies to the context menus' items.
         See in the function or below
        */
        #region Dictionaries

        private readonly IPuActionRegister _actionRegister;
        private readonly IContextualShapesManager _contextualShapesManager;

        /// <summary>
        /// Each dictionary maps a control id to its control, and the key passed to AddInDictionary
        /// matches the Id the control itself carries; the dictionaries start empty and are filled
        /// only in InitializeDictionaries.
        /// </summary>
        private readonly Dictionary<string, ControlBase> _dictContextMenusChartSeries;
        private readonly Dictionary<string, ControlBase> _dictContextMenusFreeForm;
        private readonly Dictionary<string, ControlBase> _dictContextMenusObjectsGroup;
        private readonly Dictionary<string, ControlBase> _dictContextMenusShape;
        private readonly ISelectionHelper _selectionHelper;
        private readonly IPuServiceProvider _serviceProvider;
        /// <summary>
        /// Captured once at construction; the map menu reads Selection from this object on every
        /// visibility check, so it reflects the selection at that moment.
        /// </summary>
        private readonly IWordApplication _wordApplication;

        public WordContextMenusControlsBuilder(IPuServiceProvider serviceProvider)
        {
            _dictContextMenusShape = new Dictionary<string, ControlBase>();
            _dictContextMenusObjectsGroup = new Dictionary<string, ControlBase>();
            _dictContextMenusFreeForm = new Dictionary<string, ControlBase>();
            _dictContextMenusChartSeries = new Dictionary<string, ControlBase>();

            // The provider is kept because the map helper is resolved again inside each map button
            // callback rather than once here.
            _serviceProvider = serviceProvider;
            _actionRegister = serviceProvider.GetService<IPuActionRegister>();
            _contextualShapesManager = serviceProvider.GetService<IContextualShapesManager>();
            _selectionHelper = serviceProvider.GetService<ISelectionHelper>();

            // The Word application comes through its own provider service, so whatever that
            // provider exposes at construction time is what the builder uses afterwards.
            var wordAppProvider = serviceProvider.GetService<IWordApplicationProvider>();
            _wordApplication = wordAppProvider.Application_Word;
        }

        /// <summary> Initializes the dictionaries. </summary>
        protected override void InitializeDictionaries()
        {
            // Each dictionary is filled by its initializer and then added, giving the base class
            // the order shape, objects group, free form, chart series.
            InitializeContextMenusShape();
            Dictionaries.Add(_dictContextMenusShape);

            InitializeContextMenusObjectsGroup();
            Dictionaries.Add(_dictContextMenusObjectsGroup);

            InitializeContextMenusFreeForm();
            Dictionaries.Add(_dictContextMenusFreeForm);

            InitializeContextMenusChartSeries();
            Dictionaries.Add(_dictContextMenusChartSeries);
        }

        /// <summary> Initializes the context menus.  shape. </summary>
        private void InitializeContextMenusShape()
        {
            // The built-in shape menu goes in first, and the icon style gallery is added to the
            // same dictionary by the base-class initializer.
            AddInDictionary(_dictContextMenusShape, "ContextMenuShape", ContextMenusShape);

            InitializeIconsStyleContextMenuShape(_dictContextMenusShape);
        }

        /// <summary> Initializes the context menus objects group. </summary>
        private void InitializeContextMenusObjectsGroup()
        {
            // After the built-in group menu come the four map items (the menu, text legend, color
            // legend and edit map), followed by the group icon style gallery.
            AddInDictionary(_dictContextMenusObjectsGroup, "ContextMenuObjectsGroup", ContextMenusObjectsGroup);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_MENU", MapsSelectShapesMenu);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_LEGEND", MapsSelectShapesLegend);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_COLOR_LEGEND", MapsSelectShapesColorLegend);
            AddInDictionary(_dictContextMenusObjectsGroup, "CONTEXT_MENU_BTN_EDIT_MAP", EditMap);
            InitializeIconsStyleContextMenuGroup(_dictContextMenusObjectsGroup);
        }

        /// <summary> Initializes the context menus free form. </summary>
        private void InitializeContextMenusFreeForm()
        {
            AddInDictionary(_dictContextMenusFreeForm, "ContextMenuShapeFreeform", ContextMenuFreeForm);
            InitializeIconsStyleContextMenuFreeForm(_dictContextMenusFreeForm);
        }

        private void InitializeContextMenusChartSeries()
        {
            // Unlike the other three dictionaries, chart series gets no icon style initializer,
            // only the built-in menu and the two trend arrow buttons.
            AddInDictionary(_dictContextMenusChartSeries, "ContextMenuChartDataSeries", ContextMenuChartDataSeries);
            AddInDictionary(_dictContextMenusChartSeries, "CONTEXT_MENU_BTN_CHART_SERIES_TREND_ARROW", AddChartSeriesTrendArrow);
            AddInDictionary(_dictContextMenusChartSeries, "CONTEXT_MENU_BTN_REFRESH_CHART_SERIES_TREND_ARROW", RefreshChartSeriesTrendArrow);
        }

        /// <summary>
        /// IsIdMso marks the id as an existing Office menu rather than a custom one; each access
        /// creates a new object.
        /// </summary>
        protected ContextMenuObject ContextMenusShape { get => new ContextMenuObject { Id = "ContextMenuShape", IsIdMso = true }; }

        /// <summary>
        /// Supplies the base class with the shape icon style gallery under its own id, handing over
        /// the manager's HasShapeIcon; the group and free form overrides below follow the same
        /// pattern.
        /// </summary>
        protected override ContextMenuGallery ShapeUpdateIconStyle => GetUpdateIconStyle("CONTEXT_MENU_SHAPE_UPDATE_ICON_STYLE", _contextualShapesManager.HasShapeIcon);

        protected ContextMenuObject ContextMenusObjectsGroup { get => new ContextMenuObject { Id = "ContextMenuObjectsGroup", IsIdMso = true }; }
        /// <summary> Menu to manage the map shapes. Work only with recent maps. </summary>
        protected ContextMenuMenu MapsSelectShapesMenu
        {
            get
            {
                // The menu has no OnAction of its own; it only groups items and is shown for a
                // single selected shape named POWER_USER_DATA_MAP whose alternative text is not
                // empty.
                return new ContextMenuMenu
                {
                    Id = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_MENU",
                    GetLabel = () => ElroFen.Properties.Translations.SELECT_MAP_SHAPES,
                    GetVisible = () =>
                    {
                        try
                        {
                            // The selection is late-bound through dynamic, so a missing member
                            // such as ShapeRange throws at run time and lands in the catch, which
                            // hides the menu.
                            dynamic selection = _wordApplication.Selection;
                            if (selection == null) return false;
                            if (selection.ShapeRange == null) return false;
                            // If two shapes are selected, Count is 2 and the menu stays hidden
                            // even when one of them is the map.
                            if (selection.ShapeRange.Count != 1) return false;
                            if (selection.ShapeRange.Name != "POWER_USER_DATA_MAP") return false;
                            if (selection.ShapeRange.AlternativeText == "") return false;

                            return true;
                        }
                        catch (Exception ex)
                        {
                            // Exceptions are logged and turned into false so that a failing check
                            // hides the control instead of escaping the callback.
                            LogHelper.Error(ex);
                            return false;
                        }
                    },
                    GetImage = () => "selection_pane_101x115.png"
                };
            }
        }

        /// <summary> Color legend.</summary>
        protected ContextMenuButton MapsSelectShapesColorLegend
        {
            get
            {
                return new ContextMenuButton
                {
                    Id = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_COLOR_LEGEND",
                    GetLabel = () => ElroFen.Properties.Translations.COLOR_LEGEND,
                    OnAction = nameof(OnButtonClicked),
                    GetVisible = () =>
                    {
                        try
                        {
                            // The helper is fetched from the provider on every visibility check;
                            // the button is visible only when the helper reports a color legend.
                            var mapHelper = _serviceProvider.GetService<IMapHelper>();
                            return mapHelper.HasColorLegend();
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(ex);
                            return false;
                        }
                    },
                    ExecuteAction = () =>
                    {
                        try
                        {
                            // Without a valid license the click only logs a warning and selects
                            // nothing; any exception during selection is logged and swallowed.
                            if (PowerUser.Model.License.LicenseManager.Instance.IsValidLicense)
                            {
                                var mapHelper = _serviceProvider.GetService<IMapHelper>();
                                mapHelper.SelectColorLegend();
                            }
                            else
                            {
                                LogHelper.Warning("This feature is only available in Premium version");
                            }
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(ex);
                        }
                    }
                };
            }
        }

        /// <summary> Text legend.</summary>
        protected ContextMenuButton MapsSelectShapesLegend
        {
            get
            {
                return new ContextMenuButton
                {
                    Id = "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_LEGEND",
                    GetLabel = () => ElroFen.Properties.Translations.LEGEND,
                    OnAction = nameof(OnButtonClicked),
                    GetVisible = () =>
                    {
                        try
                        {
                            // Same pattern as the color legend button, but it keys visibility on
                            // HasLegend and selects the text legend.
                            var mapHelper = _serviceProvider.GetService<IMapHelper>();
                            return mapHelper.HasLegend();
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(ex);
                            return false;
                        }
                    },
                    ExecuteAction = () =>
                    {
                        try
                        {
                            // Same license gate as the color legend action: a warning is logged
                            // when the license is not valid.
                            if (PowerUser.Model.License.LicenseManager.Instance.IsValidLicense)
                            {
                                var mapHelper = _serviceProvider.GetService<IMapHelper>();
                                mapHelper.SelectLegend();
                            }
                            else
                            {
                                LogHelper.Warning("This feature is only available in Premium version");
                            }
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(ex);
                        }
                    }
                };
            }
        }

        /// <summary> Edit map.</summary>
        protected ContextMenuButton EditMap
        {
            get
            {
                return new ContextMenuButton
                {
                    Id = "CONTEXT_MENU_BTN_EDIT_MAP",
                    GetLabel = () => ElroFen.Properties.Translations.EDIT_MAP_DESIGN,
                    GetVisible = () =>
                    {
                        try
                        {
                            // Visibility depends only on the contextual shapes manager reporting a
                            // map, with no license check, unlike the legend buttons.
                            return _contextualShapesManager.IsMap();
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(ex);
                            return false;
                        }
                    },
                    GetImage = () => "maps_108x110.png",
                    OnAction = nameof(OnButtonClicked),
                    ExecuteAction = () =>
                    {
                        try
                        {
                            // The editing work is delegated to WordActions with the service
                            // provider; failures are logged and not rethrown.
                            WordActions.EditMapDesign(_serviceProvider);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(ex);
                        }
                    }
                };
            }
        }

        protected override ContextMenuGallery GroupUpdateIconStyle => GetUpdateIconStyle("CONTEXT_MENU_GROUP_UPDATE_ICON_STYLE", _contextualShapesManager.HasShapeIcon);

        /// <summary>
        /// Built-in free form shape menu, identified by its Office id and recreated on each access.
        /// </summary>
        protected ContextMenuObject ContextMenuFreeForm { get => new ContextMenuObject { Id = "ContextMenuShapeFreeform", IsIdMso = true }; }

        protected override ContextMenuGallery FreeFormUpdateIconStyle => GetUpdateIconStyle("CONTEXT_MENU_FREE_FORM_UPDATE_ICON_STYLE", _contextualShapesManager.HasShapeIcon);

        private ContextMenuObject ContextMenuChartDataSeries { get => new ContextMenuObject { Id = "ContextMenuChartDataSeries", IsIdMso = true }; }

        private ContextMenuButton AddChartSeriesTrendArrow
        {
            get
            {
                // The action is looked up from the register by its string key each time the getter
                // runs, and the constructor receives id, localized label, image and action
                // together.
                var action = _actionRegister.GetAction("chart.series.trend.add");
                // Visibility is bound to IsBarChart as a method group, so the chart type is
                // checked each time the menu asks.
                return new ContextMenuButton("CONTEXT_MENU_BTN_CHART_SERIES_TREND_ARROW", new TranslationsLocalizedString("ADD_TREND_ARROW"), "trend_arrow_32x32.png", action)
                {
                    GetVisible = IsBarChart
                };
            }
        }

        private ContextMenuButton RefreshChartSeriesTrendArrow
        {
            get
            {
                // Shares the image and the IsBarChart visibility rule with the add button and
                // differs only in id, label and the action key for refreshing.
                var action = _actionRegister.GetAction("chart.series.trend.refresh");
                return new ContextMenuButton("CONTEXT_MENU_BTN_REFRESH_CHART_SERIES_TREND_ARROW", new TranslationsLocalizedString("REFRESH_VARIATION_ARROWS"), "trend_arrow_32x32.png", action)
                {
                    GetVisible = IsBarChart
                };
            }
        }
        #endregion Dictionaries

        private bool IsBarChart()
        {
            // When no chart can be taken from the selection, both trend arrow buttons stay hidden.
            if (false == _selectionHelper.TryGetChart(out var chart))
                return false;

            // Only the seven listed column variants qualify; for example xlColumnClustered returns
            // true, while xlBarClustered or a line chart returns false.
            return chart.ChartType == XlChartType.xl3DColumn
                || chart.ChartType == XlChartType.xl3DColumnClustered
                || chart.ChartType == XlChartType.xl3DColumnStacked
                || chart.ChartType == XlChartType.xl3DColumnStacked100
                || chart.ChartType == XlChartType.xlColumnStacked
                || chart.ChartType == XlChartType.xlColumnStacked100
                || chart.ChartType == XlChartType.xlColumnClustered;
        }

        #endregion ContextMenus
    }
}
