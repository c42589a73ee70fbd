/*
 * Builds Excel context menu controls for refreshing data maps and for chart trend arrows, plus
 * references to built-in Office context menus. Each property creates a new control object on every
 * read, so nothing is cached between calls. Visibility callbacks inspect the current Excel
 * selection through ConstantsExcel. Button actions are either inline lambdas or actions looked up
 * by key from _actionRegister. The trend arrow controls share IsBarChart or IsChartSeriesTrendLine
 * as their visibility check.
 */
using System;
using Office = Microsoft.Office.Core;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus.Controls;
using PowerUser.Model.License;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Library.Maps;
using PuCommon.Model.Actions;
using PuCommon.Model.Localization;
using SelveRel.Office;
using SelveRel.Excel;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ExcelContextMenusControlsBuilder : ContextMenusControlsBuilder
    {
        /// <summary>
        /// The button is visible only when exactly one named map shape is selected and the map
        /// helper reports maps. A click refreshes maps through IMapHelper, but only when the
        /// license is valid.
        /// </summary>
        protected ContextMenuButton RefreshMaps
        {
            get
            {
                return new ContextMenuButton
                {
                    Id = "CONTEXT_MENU_BTN_REFRESH_MAPS",
                    GetLabel = () => ElroFen.Properties.Translations.REFRESH_MAPS,
                    GetVisible = () =>
                    {
                        // Each guard returns false early, so later ShapeRange reads run only after
                        // the earlier checks pass. Any exception is logged and hides the button
                        // rather than escaping the callback.
                        try
                        {
                            var selection = ConstantsExcel.Instance.Application.Selection;
                            if (selection == null)
                            {
                                return false;
                            }
                            if (selection.ShapeRange == null) 
                            {
                                return false;
                            }
                            if (selection.ShapeRange.Count != 1)
                            {
                                return false;
                            }
                            // The single shape must have the exact name POWER_USER_DATA_MAP and,
                            // checked next, non-empty alternative text.
                            if (selection.ShapeRange.Name != "POWER_USER_DATA_MAP")
                            {
                                return false;
                            }
                            if (selection.ShapeRange.AlternativeText == "")
                            {
                                return false;
                            }
                            // The map helper is resolved from _serviceProvider only after every
                            // shape check has passed.
                            return _serviceProvider.GetService<IMapHelper>().HasMaps();
                        }
                        catch (Exception e)
                        {
                            LogHelper.Error(e);
                            return false;
                        }
                    },
                    GetImage = () => "refresh_39x41.png",
                    OnAction = "OnButtonClicked",
                    ExecuteAction = () =>
                    {
                        try
                        {
                            // Without a valid license, a click only logs a warning. Errors from
                            // the refresh are logged and swallowed, so the menu callback never
                            // throws.
                            if (LicenseManager.Instance.IsValidLicense)
                            {
                                _serviceProvider.GetService<IMapHelper>().RefreshMaps();
                            }
                            else
                            {
                                LogHelper.Warning("This feature is only available in Premium version");
                            }
                            
                        }
                        catch (Exception e)
                        {
                            LogHelper.Error(e);
                           
                        }
                    }
                };
            }
        }
        /// <summary>
        /// Delegates to GetUpdateIconStyle with its own control id and the shape icon manager's
        /// HasAnyShapeIconSelected. FreeFormUpdateIconStyle below does the same with a different
        /// id.
        /// </summary>
        protected override ContextMenuGallery GroupUpdateIconStyle
        {
            get { return GetUpdateIconStyle("CONTEXT_MENU_GROUP_UPDATE_ICON_STYLE", _shapeIconsManager.HasAnyShapeIconSelected); }
        }


        /// <summary>
        /// IsIdMso marks the id as a built-in Office context menu, here the freeform shape menu,
        /// rather than a custom control.
        /// </summary>
        protected ContextMenuObject ContextMenuFreeForm { get { return new ContextMenuObject { Id = "ContextMenuShapeFreeform", IsIdMso = true }; } }

        protected override ContextMenuGallery FreeFormUpdateIconStyle
        {
            get { return GetUpdateIconStyle("CONTEXT_MENU_FREE_FORM_UPDATE_ICON_STYLE", _shapeIconsManager.HasAnyShapeIconSelected); }
        }

        /// <summary>
        /// Built-in context menu for a chart data series, referenced by id like the other IdMso
        /// objects.
        /// </summary>
        private ContextMenuObject ContextMenuChartDataSeries
        {
            get { return new ContextMenuObject { Id = "ContextMenuChartDataSeries", IsIdMso = true }; }
        }

        private ContextMenuButton AddChartSeriesTrendArrow
        {
            get
            {
                // The action is looked up by key on each read of the property. The button runs
                // that action and is visible only for the chart types IsBarChart accepts.
                IPuAction action = _actionRegister.GetAction("chart.series.trend.add");
                return new ContextMenuButton("CONTEXT_MENU_BTN_CHART_SERIES_TREND_ARROW", new TranslationsLocalizedString("ADD_TREND_ARROW"), "trend_arrow_32x32.png", action) { GetVisible = IsBarChart };
            }
        }

        private ContextMenuButton RefreshChartSeriesTrendArrow
        {
            get
            {
                IPuAction action = _actionRegister.GetAction("chart.series.trend.refresh");
                return new ContextMenuButton("CONTEXT_MENU_BTN_REFRESH_CHART_SERIES_TREND_ARROW", new TranslationsLocalizedString("REFRESH_VARIATION_ARROWS"), "trend_arrow_32x32.png", action) { GetVisible = IsBarChart };
            }
        }

        /// <summary>
        /// Returns false when TryGetSelectedChart finds no selected chart. Otherwise it returns
        /// true only for the seven listed column types, 3D and 2D, so a line chart or a horizontal
        /// bar chart gives false.
        /// </summary>
        private bool IsBarChart()
        {
            IOfficeChart chart;
            if (!ExcelChartHelper.TryGetSelectedChart(ConstantsExcel.Instance.Application, _colorManager, out chart))
            {
                return false;
            }
            return chart.ChartType == Office.XlChartType.xl3DColumn || 
                   chart.ChartType == Office.XlChartType.xl3DColumnClustered || 
                   chart.ChartType == Office.XlChartType.xl3DColumnStacked || 
                   chart.ChartType == Office.XlChartType.xl3DColumnStacked100 ||
                   chart.ChartType == Office.XlChartType.xlColumnStacked ||
                   chart.ChartType == Office.XlChartType.xlColumnStacked100 ||
                   chart.ChartType == Office.XlChartType.xlColumnClustered;
        }

        private ContextMenuObject ContextMenuConnectorClassic
        {
            get { return new ContextMenuObject { Id = "ContextMenuShapeConnector", IsIdMso = true }; }
        }

        /// <summary>
        /// Submenu carrying only a label and an image. Its visibility uses IsChartSeriesTrendLine,
        /// the same check as the value button below.
        /// </summary>
        private ContextMenuMenu TrendArrowChangeChartSeriesTrendLabelMenu
        {
            get
            {
                return new ContextMenuMenu()
                {
                    Id = "CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_MENU",
                    GetLabel = () => ElroFen.Properties.Translations.CHANGE_TREND_LINE_LABEL,
                    GetVisible = IsChartSeriesTrendLine,
                    GetImage = () => "trend_arrow_32x32.png"
                };
            }
        }

        private ContextMenuButton TrendArrowChangeChartSeriesTrendLabelToValue
        {
            get
            {
                IPuAction action = _actionRegister.GetAction("chart.series.trend.label.value");
                // An empty string is passed as the image name, where the other trend arrow buttons
                // pass trend_arrow_32x32.png.
                return new ContextMenuButton("CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_VALUE", 
                    new TranslationsLocalizedString("DIFFERENCE_VALUE"), "", action) { GetVisible = IsChartSeriesTrendLine };
            }
        }
    }
}
