/*
 * Builds an Excel context menu that shows only when the selection is one shape named as the Mekko
 * chart shape with non-empty alternative text, plus four buttons that ask the shared _mekkoManager
 * to select that chart's data, data labels, categories or legend. Each property is
 * expression-bodied, so every read creates a new control object. Clicks are routed by name through
 * OnButtonClicked, which leads to ExecuteAction; each action runs only under a valid license and
 * otherwise just logs a warning. Exceptions in the visibility check and in every action are logged
 * and swallowed instead of propagating.
 */
using System;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus.Controls;
using Dict = ElroFen.Properties.Translations;
using ZalbeVik.Model.Helpers;
using PowerUser.Model.License;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ExcelContextMenusControlsBuilder : ContextMenusControlsBuilder
    {
        /// <summary>
        /// Parent menu whose visibility is re-evaluated through GetVisible; the four buttons below
        /// are its items.
        /// </summary>
        protected ContextMenuMenu MekkoSelectChartShapesMenu => new ContextMenuMenu
        {
            Id = "CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_MENU",
            GetLabel = () => Dict.SELECT_MEKKO_SHAPES,
            GetVisible = () =>
            {
                try
                {
                    // Selection is read as dynamic, so members are bound at run time; a selection
                    // kind without ShapeRange throws a binding exception, which the catch turns
                    // into a hidden menu.
                    dynamic selection = ConstantsExcel.Instance.Application.Selection;
                    
                    if (selection == null) return false;

                    if (selection.ShapeRange == null) return false;

                    // Zero or several shapes hide the menu; for example, selecting the chart and
                    // one other shape gives Count 2 and returns false.
                    if (selection.ShapeRange.Count != 1) return false;

                    // With exactly one shape selected, ShapeRange.Name is that shape's name,
                    // compared with the name the Mekko manager expects.
                    if (selection.ShapeRange.Name != _mekkoManager.ChartShapeName) return false;

                    // A shape with the matching name but empty alternative text still hides the
                    // menu.
                    if (selection.ShapeRange.AlternativeText == "") return false;

                    return true;
                }
                catch (Exception ex)
                {
                    // Any failure while probing the selection is logged and the menu stays hidden.
                    LogHelper.Error(ex);
                    return false;
                }
            },
            GetImage = () => "selection_pane_101x115.png"
        };

        /// <summary>
        /// Selects the chart's data shapes.
        /// </summary>
        protected ContextMenuButton MekkoSelectChartShapesData => new ContextMenuButton()
        {
            Id = "CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_DATA",
            GetLabel = () => Dict.DATA,
            OnAction = nameof(OnButtonClicked),
            ExecuteAction = () =>
            {
                try
                {
                    // License gate; without a valid license nothing is selected.
                    if (LicenseManager.Instance.IsValidLicense)
                    {
                        _mekkoManager.SelectData();
                    }
                    else
                    {
                        // The warning only goes to the log; this code shows the user no message.
                        LogHelper.Warning("This feature is only available in Premium version");
                    }
                }
                catch (Exception ex)
                {
                    // Errors from the selection call are logged, not rethrown, so the click ends
                    // quietly.
                    LogHelper.Error(ex);
                }
            }
        };

        /// <summary>
        /// Same license-gated pattern, selecting the chart's data labels.
        /// </summary>
        protected ContextMenuButton MekkoSelectChartShapesDataLabels => new ContextMenuButton()
        {
            Id = "CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS",
            GetLabel = () => Dict.DATA_LABELS,
            OnAction = nameof(OnButtonClicked),
            ExecuteAction = () =>
            {
                try
                {
                    if (LicenseManager.Instance.IsValidLicense)
                    {
                        _mekkoManager.SelectDataLabels();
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

        /// <summary>
        /// Same license-gated pattern, selecting the chart's categories.
        /// </summary>
        protected ContextMenuButton MekkoSelectChartShapesCategories => new ContextMenuButton()
        {
            Id = "CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_CATEGORIES",
            GetLabel = () => Dict.CATEGORIES,
            OnAction = nameof(OnButtonClicked),
            ExecuteAction = () =>
            {
                try
                {
                    if (LicenseManager.Instance.IsValidLicense)
                    {
                        _mekkoManager.SelectCategories();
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

        /// <summary>
        /// Same license-gated pattern, selecting the chart's legend.
        /// </summary>
        protected ContextMenuButton MekkoSelectChartShapesLegend => new ContextMenuButton()
        {
            Id = "CONTEXT_MENU_BTN_MEKKO_CHARTS_SELECT_CHART_SHAPES_LEGEND",
            GetLabel = () => Dict.LEGEND,
            OnAction = nameof(OnButtonClicked),
            ExecuteAction = () =>
            {
                try
                {
                    if (LicenseManager.Instance.IsValidLicense)
                    {
                        _mekkoManager.SelectLegend();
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
