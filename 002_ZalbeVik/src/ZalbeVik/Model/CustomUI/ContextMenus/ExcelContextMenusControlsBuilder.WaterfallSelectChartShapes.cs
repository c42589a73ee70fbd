/*
 * Builds the context-menu controls for selecting parts of a waterfall chart. One menu decides its
 * visibility from the current Excel selection, and four buttons each call a selection method on
 * the shared _waterfallManager. Those calls run only while the license is valid. Every property
 * builds a fresh control object on each read. Every callback logs exceptions through LogHelper
 * instead of letting them escape.
 */
using System;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus.Controls;
using PowerUser.Model.License;
using ZalbeVik.Model.Helpers;
using PuCommon.Model.Logging;
using ElroFen.Properties;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ExcelContextMenusControlsBuilder : ContextMenusControlsBuilder
    {
        /// <summary>
        /// The visibility test is late-bound through dynamic. A selection object without the
        /// expected members makes the check fail at run time rather than at compile time.
        /// </summary>
        protected ContextMenuMenu WaterfallsSelectChartShapesMenu => new ContextMenuMenu
        {

            Id = "CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_MENU",
            GetLabel = () => Translations.SELECT_WATERFALL_SHAPES,
            GetVisible = () =>
            {
                // If the selected object has no ShapeRange member, the dynamic access throws. The
                // catch then logs the error and the menu stays hidden.
                try
                {
                    dynamic selection = ConstantsExcel.Instance.Application.Selection;
                    if (selection == null) return false;
                    if (selection.ShapeRange == null) return false;
                    // Exactly one shape must be selected. A selection of two shapes hides the menu
                    // even when one of them is the chart.
                    if (selection.ShapeRange.Count != 1) return false;
                    // The shape name must equal the chart shape name the waterfall manager
                    // currently holds, so the match depends on the manager's state at the moment
                    // the menu opens.
                    if (selection.ShapeRange.Name != _waterfallManager.ChartShapeName) return false;
                    // Non-empty alternative text is also required before the menu is shown.
                    if (selection.ShapeRange.AlternativeText == "") return false;
                    return true;
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
                // Reached only after an exception was logged above.
                return false;
            },
            GetImage = () => "selection_pane_101x115.png"
        };

        protected ContextMenuButton WaterfallsSelectChartShapesData => new ContextMenuButton
        {

            Id = "CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_DATA",
            GetLabel = () => Translations.DATA,
            OnAction = "OnButtonClicked",
            ExecuteAction = () =>
            {
                try
                {
                    // The license is checked at click time, not when the control is shown. Without
                    // a valid license the click only logs a warning and selects nothing.
                    if (LicenseManager.Instance.IsValidLicense)
                        _waterfallManager.SelectData();
                    else
                        LogHelper.Warning("This feature is only available in Premium version");
                }
                catch (Exception e)
                {
                    // Errors from the selection call are logged and swallowed, so a failing click
                    // never propagates out of the handler.
                    LogHelper.Error(e);
                }
            }
        };

        protected ContextMenuButton WaterfallsSelectChartShapesDataLabels => new ContextMenuButton
        {

            Id = "CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS",
            GetLabel = () => Translations.DATA_LABELS,
            OnAction = "OnButtonClicked",
            ExecuteAction = () =>
            {
                try
                {
                    // Same license gate as the Data button, selecting the data labels instead.
                    if (LicenseManager.Instance.IsValidLicense)
                        _waterfallManager.SelectDataLabels();
                    else
                        LogHelper.Warning("This feature is only available in Premium version");
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
            }
        };

        protected ContextMenuButton WaterfallsSelectChartShapesCategories => new ContextMenuButton
        {

            Id = "CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_CATEGORIES",
            GetLabel = () => Translations.CATEGORIES,
            OnAction = "OnButtonClicked",
            ExecuteAction = () =>
            {
                try
                {
                    // Same license gate, selecting the category shapes.
                    if (LicenseManager.Instance.IsValidLicense)
                        _waterfallManager.SelectCategories();
                    else
                        LogHelper.Warning("This feature is only available in Premium version");
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
            }
        };

        protected ContextMenuButton WaterfallsSelectChartShapesLegend => new ContextMenuButton
        {

            Id = "CONTEXT_MENU_BTN_WATERFALL_CHARTS_SELECT_CHART_SHAPES_LEGEND",
            GetLabel = () => Translations.LEGEND,
            OnAction = "OnButtonClicked",
            ExecuteAction = () =>
            {
                try
                {
                    // Same license gate, selecting the legend.
                    if (LicenseManager.Instance.IsValidLicense)
                        _waterfallManager.SelectLegend();
                    else
                        LogHelper.Warning("This feature is only available in Premium version");
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
            }
        };
    }
}
