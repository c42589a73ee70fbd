/*
 * Builds the context-menu entry for selecting parts of a Sankey chart. A menu shows only when the
 * selected shape is the Sankey chart, and four buttons each ask the shared _sankeyManager to
 * select one group of chart shapes. Every member is an expression-bodied property, so each read
 * builds a new control object with its own delegates. All four buttons follow one pattern: check
 * the license, hand off to _sankeyManager, and log failures instead of throwing.
 */
using PowerUser.Model.CustomUI.Artifacts.ContextMenus;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus.Controls;
using PowerUser.Model.License;
using ZalbeVik.Model.Helpers;
using System;
using PuCommon.Model.Logging;
using ElroFen.Properties;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ExcelContextMenusControlsBuilder : ContextMenusControlsBuilder
    {
        /// <summary>
        /// The menu appears only when the current selection passes every check in GetVisible below.
        /// </summary>
        protected ContextMenuMenu SankeySelectChartShapesMenu => new ContextMenuMenu
        {
            Id = "CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_MENU",
            GetLabel = () => Translations.SELECT_SANKEY_SHAPES,
            GetVisible = () =>
            {
                try
                {
                    var selection = ConstantsExcel.Instance.Application.Selection;

                    // A missing selection, or one without a shape range, fails before any property
                    // of the shape range is read.
                    if (selection == null) return false;

                    if (selection.ShapeRange == null) return false;

                    // Exactly one shape must be selected, so a multi-shape selection that includes
                    // the chart still hides the menu.
                    if ((selection.ShapeRange.Count != 1)) return false;

                    // A null name is rejected explicitly, and any other name must equal the
                    // manager's ChartShapeName.
                    if ((selection.ShapeRange.Name == null) ||
                        (selection.ShapeRange.Name != _sankeyManager.ChartShapeName)) return false;

                    // A shape with the matching name but null or empty alternative text still
                    // hides the menu.
                    if ((selection.ShapeRange.AlternativeText == null) ||
                        (selection.ShapeRange.AlternativeText == "")) return false;

                    return true;
                }
                catch (Exception ex)
                {
                    // Any exception while reading the selection is logged and becomes false, so
                    // the menu is hidden and the error stays inside this delegate.
                    LogHelper.Error(ex);
                    return false;
                }
            },
            GetImage = () => @"selection_pane_101x115.png"
        };

        protected ContextMenuButton SankeySelectChartShapesData => new ContextMenuButton
        {
            Id = "CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_DATA",
            GetLabel = () => Translations.DATA,
            OnAction = "OnButtonClicked",
            ExecuteAction = () =>
            {
                try
                {
                    // Without a valid license nothing is selected and only a warning is logged, so
                    // the chart stays unchanged.
                    if (LicenseManager.Instance.IsValidLicense)
                    {
                        _sankeyManager.SelectData();
                    }
                    else
                    {
                        LogHelper.Warning("This feature is only available in Premium version");
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from the manager's selection call are logged and swallowed, so a
                    // failed click leaves no error for the caller.
                    LogHelper.Error(ex);
                }

                return;
            }
        };

        /// <summary>
        /// This button works like the Data button but calls SelectDataLabels.
        /// </summary>
        protected ContextMenuButton SankeySelectChartShapesDataLabels => new ContextMenuButton
        {
            Id = "CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS",
            GetLabel = () => Translations.DATA_LABELS,
            OnAction = "OnButtonClicked",
            ExecuteAction = () =>
            {
                try
                {
                    if (LicenseManager.Instance.IsValidLicense)
                    {
                        _sankeyManager.SelectDataLabels();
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

                return;
            }
        };

        /// <summary>
        /// This button follows the same license and logging pattern and calls SelectCategories.
        /// </summary>
        protected ContextMenuButton SankeySelectChartShapesCategories => new ContextMenuButton
        {
            Id = "CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_CATEGORIES",
            GetLabel = () => Translations.CATEGORIES,
            OnAction = "OnButtonClicked",
            ExecuteAction = () =>
            {
                try
                {
                    if (LicenseManager.Instance.IsValidLicense)
                    {
                        _sankeyManager.SelectCategories();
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

                return;
            }
        };

        /// <summary>
        /// This button follows the same license and logging pattern and calls SelectSeries.
        /// </summary>
        protected ContextMenuButton SankeySelectChartShapesSeries => new ContextMenuButton
        {
            Id = "CONTEXT_MENU_BTN_SANKEY_CHARTS_SELECT_CHART_SHAPES_SERIES",
            GetLabel = () => Translations.SERIES,
            OnAction = "OnButtonClicked",
            ExecuteAction = () =>
            {
                try
                {
                    if (LicenseManager.Instance.IsValidLicense)
                    {
                        _sankeyManager.SelectSeries();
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

                return;
            }
        };
    }
}
