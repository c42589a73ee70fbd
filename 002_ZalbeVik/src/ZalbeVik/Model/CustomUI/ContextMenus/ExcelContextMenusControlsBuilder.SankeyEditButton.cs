/*
 * Supplies the Excel context-menu button for editing a Sankey chart. The button is visible only
 * when the selection is exactly one shape whose name equals the Sankey manager's chart shape name
 * and whose alternative text is not empty. Clicking it opens the Sankey task pane, but only under
 * a valid license. Both callbacks log and swallow exceptions, so a failure hides the button or
 * does nothing instead of propagating into the menu.
 */
using System;
using PowerUser.Model.TaskPane;
using PuCommon.Model.Logging;
using ElroFen.Properties;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus.Controls;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus;
using PowerUser.Model.License;
using ZalbeVik.Model.Helpers;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    partial class ExcelContextMenusControlsBuilder : ContextMenusControlsBuilder
    {
        /// <summary>
        /// The getter builds a new ContextMenuButton on every access, and its lambdas read
        /// _sankeyManager and _serviceProvider when they run, not when the button is built.
        /// </summary>
        protected ContextMenuButton EditSankeyChart { get {
                return new ContextMenuButton()
                {
                    Id = "CONTEXT_MENU_BTN_EDIT_SANKEY_CHART",
                    GetLabel = () => Translations.EDIT_SANKEY_CHART,
                    GetVisible = () =>
                    {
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

                            // An empty selection or several shapes fail here, so only a single
                            // selected shape can be edited.
                            if (selection.ShapeRange.Count != 1)
                            {
                                return false;
                            }

                            // The shape is recognised only by name equality, so renaming it hides
                            // the button.
                            if (selection.ShapeRange.Name != _sankeyManager.ChartShapeName)
                            {
                                return false;
                            }

                            if (selection.ShapeRange.AlternativeText == "")
                            {
                                return false;
                            }

                            return true;
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(ex);
                            return false;
                        }
                    },
                    GetImage = () => "create_sankey_110x113.png",

                    OnAction = "OnButtonClicked",
                    ExecuteAction = () =>
                    {
                        try
                        {
                            // Without a valid license the task pane is not opened and only a
                            // warning is logged.
                            if(LicenseManager.Instance.IsValidLicense)
                                _serviceProvider.GetService<ITaskPaneManagerService>().ShowTaskPane(TaskPaneEnum.SankeyChart);
                            else
                                LogHelper.Warning("This feature is only available in Premium version");
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(ex);
                        }
                    }
                };
            } }
    }
}
