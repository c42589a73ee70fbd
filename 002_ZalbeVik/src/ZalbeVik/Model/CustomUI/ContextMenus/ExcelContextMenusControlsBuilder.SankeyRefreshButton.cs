/*
 * Builds the Excel context-menu button that refreshes Sankey charts. Its visibility callback shows
 * it only when exactly one shape is selected, that shape's name matches the shared
 * `_sankeyManager` chart shape name, its alternative text is not empty, and the manager reports
 * charts. A click refreshes through the same manager only under a valid license.
 */
using System;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus.Controls;
using PowerUser.Model.License;
using PuCommon.Model.Logging;
using ZalbeVik.Model.Helpers;
using ElroFen.Properties;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ExcelContextMenusControlsBuilder : ContextMenusControlsBuilder
    {
        /// <summary>
        /// Expression-bodied, so every read creates a new button; the lambdas run later, when the
        /// menu framework calls them.
        /// </summary>
        protected ContextMenuButton RefreshSankey => 
            new ContextMenuButton
            {
                Id = "CONTEXT_MENU_BTN_REFRESH_SANKEY_CHARTS",
                GetLabel = () => Translations.REFRESH_SANKEYS,
                GetVisible = () => {
                    try
                    {
                        // Late-bound via dynamic; if the selection lacks a ShapeRange member, the
                        // call throws and the catch below hides the button.
                        dynamic selection = ConstantsExcel.Instance.Application.Selection;
                        
                        // Check if selection is null
                        if (selection == null)
                        {
                            return false;
                        }

                        if (selection.ShapeRange == null)
                        {
                            return false;
                        }

                        // A multi-shape selection is rejected even if it includes the chart.
                        if (selection.ShapeRange.Count != 1)
                        {
                            return false;
                        }

                        if (selection.ShapeRange.Name != _sankeyManager.ChartShapeName)
                        {
                            return false;
                        }

                        if (selection.ShapeRange.AlternativeText == "")
                        {
                            return false;
                        }

                        // Charts are queried only after every shape check passes.
                        return _sankeyManager.HasCharts();
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex);
                    }

                    // Reached only after an exception, so failures hide the button instead of
                    // breaking the menu.
                    return false;
                },
                GetImage = () => "refresh_39x41.png",
                OnAction = "OnButtonClicked",
                ExecuteAction = () =>
                {
                    try
                    {
                        // The license is checked at click time, so unlicensed users still see the
                        // button, but clicking only logs a warning.
                        if (LicenseManager.Instance.IsValidLicense)
                        {
                            _sankeyManager.RefreshCharts(_customUiUpdater);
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
